namespace quabeNor.Main
{
    using System;
    using System.Windows.Forms;

    using quaviVia.Settings;

    /// <summary>
    /// Classe com as configurações do sistema
    /// </summary>
    class MainSettings
    {
        #region Constantes

        public const string C_PASSWORD_MANUAL = "<manual-password>";
        public const string C_PASSWORD_RMA = "<rma-password>";
        public const string C_PASSWORD_DEVELOPMENT = "<development-password>";

        #endregion

        #region Conexão

        /// <summary>
        /// Each connection value starts from the GlobalSettings defaults in
        /// quaviVia.Settings and keeps it until a setter replaces it. Nothing here checks a
        /// new host, port, user or database name.
        /// </summary>
        static string mySqlHost = GlobalSettings.C_DEFAULT_MYSQL_HOST;
        /// <summary>
        /// Host de conexão com o MySQL
        /// </summary>
        public static string MySqlHost
        {
            get { return mySqlHost; }
            set { mySqlHost = value; }
        }

        static int mySqlPort = GlobalSettings.C_DEFAULT_MYSQL_PORT;
        /// <summary>
        /// Porta de conexão com o MySQL
        /// </summary>
        public static int MySqlPort
        {
            get { return mySqlPort; }
            set { mySqlPort = value; }
        }

        static string mySqlUser = GlobalSettings.C_DEFAULT_MYSQL_USER;
        /// <summary>
        /// Usuário de conexão com o MySQL
        /// </summary>
        public static string MySqlUser
        {
            get { return mySqlUser; }
            set { mySqlUser = value; }
        }

        static string mySqlPassword = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD;
        /// <summary>
        /// Senha de conexão com o MySQL
        /// </summary>
        public static string MySqlPassword
        {
            get { return mySqlPassword; }
            set { mySqlPassword = value; }
        }

        static string mySqlDatabase = GlobalSettings.C_DEFAULT_MYSQL_DATABASE;
        /// <summary>
        /// Database de conexão com o MySQL
        /// </summary>
        public static string MySqlDatabase
        {
            get { return mySqlDatabase; }
            set { mySqlDatabase = value; }
        }

        /// <summary>
        /// This field is public as well as its property, so code can change it either way. Both
        /// reach the same value, which defaults to false.
        /// </summary>
        public static bool useMySqlConnection = false;
        /// <summary>
        /// TRUE indica que o sistema deve utilizar conexão com o MySQL
        /// </summary>
        public static bool UseMySqlConection
        {
            get { return useMySqlConnection; }
            set { useMySqlConnection = value; }
        }

        #endregion

        #region Configurações de hardware

        static bool commPortBarCodeEnabled = false;
        /// <summary>
        /// Indica se deve usar a porta serial do leitor de código de barra
        /// </summary>
        public static bool CommPortBarCodeEnabled
        {
            get { return commPortBarCodeEnabled; }
            set { commPortBarCodeEnabled = value; }
        }

        static string commPortBarCode = string.Empty;
        /// <summary>
        /// Porta serial do leitor de código de barra
        /// </summary>
        public static string CommPortBarCode
        {
            get { return commPortBarCode; }
            set { commPortBarCode = value; }
        }

        /// <summary>
        /// The barcode reader's serial defaults are 9600 bits per second, 8 data bits, no parity,
        /// one stop bit and no handshake. A reader configured differently can send bytes that read
        /// as other characters.
        /// </summary>
        static int bitsPerSecondBarCode = 9600;
        /// <summary>
        /// Bits por segundo da porta serial do leitor de código de barra
        /// </summary>
        public static int BitsPerSecondBarCode
        {
            get { return bitsPerSecondBarCode; }
            set { bitsPerSecondBarCode = value; }
        }

        static int dataBitsBarCode = 8;
        /// <summary>
        /// Bits de dados da porta serial do leitor de código de barra
        /// </summary>
        public static int DataBitsBarCode
        {
            get { return dataBitsBarCode; }
            set { dataBitsBarCode = value; }
        }

        static System.IO.Ports.Parity parityBarCode = System.IO.Ports.Parity.None;
        /// <summary>
        /// Paridade da porta serial do leitor de código de barra
        /// </summary>
        public static System.IO.Ports.Parity ParityBarCode
        {
            get { return parityBarCode; }
            set { parityBarCode = value; }
        }

        static System.IO.Ports.StopBits stopBitsBarCode = System.IO.Ports.StopBits.One;
        /// <summary>
        /// Stop Bits da porta serial do leitor de código de barra
        /// </summary>
        public static System.IO.Ports.StopBits StopBitsBarCode
        {
            get { return stopBitsBarCode; }
            set { stopBitsBarCode = value; }
        }

        static System.IO.Ports.Handshake handshakeBarCode = System.IO.Ports.Handshake.None;
        /// <summary>
        /// Handshake da porta serial do leitor de código de barra
        /// </summary>
        public static System.IO.Ports.Handshake HandshakeBarCode
        {
            get { return handshakeBarCode; }
            set { handshakeBarCode = value; }
        }

        static string commPortDriverKey = String.Empty;
        /// <summary>
        /// Porta utilizada pelo driverKey
        /// </summary>
        public static string CommPortDriverKey
        {
            get { return commPortDriverKey; }
            set { commPortDriverKey = value; }
        }

        static bool validateLedOnDriverKey = true;
        /// <summary>
        /// Indica se deve ser validado o led no boot no RMA DriverKey
        /// </summary>
        public static bool ValidateLedOnDriverKey
        {
            get { return validateLedOnDriverKey; }
            set { validateLedOnDriverKey = value; }
        }

        /// <summary>
        /// The unit of this timeout is not fixed by this class, so keep it the same as whatever
        /// code reads it.
        /// </summary>
        static int validationTimeoutDriverKey = 10;
        /// <summary>
        /// tempo máximo para validação do led no boot do dispositivo no RMA DriverKey
        /// </summary>
        public static int ValidationTimeoutDriverKey
        {
            get { return validationTimeoutDriverKey; }
            set { validationTimeoutDriverKey = value; }
        }


        #region Leitor de etiqueta GSM

        static bool printLabelsGsmShowAllUsers = false;
        /// <summary>
        /// Indica se deve exibir todos os usuários para impressão.
        /// </summary>
        public static bool PrintLabelsGsmShowAllUsers
        {
            get { return printLabelsGsmShowAllUsers; }
            set { printLabelsGsmShowAllUsers = value; }
        }

        /// <summary>
        /// GSM labels default to one per line, while the standard and X3 layouts default to three.
        /// Each layout has its own copy of every label setting.
        /// </summary>
        static int printLabelsGsmPerLine = 1;
        /// <summary>
        /// Número de etiquetas por linha.
        /// </summary>
        public static int PrintLabelsGsmPerLine
        {
            get { return printLabelsGsmPerLine; }
            set { printLabelsGsmPerLine = value; }
        }

        static string printLabelsGsmCustomText1 = "";
        /// <summary>
        /// Texto opcional 1.
        /// </summary>
        public static string PrintLabelsGsmCustomText1
        {
            get { return printLabelsGsmCustomText1; }
            set { printLabelsGsmCustomText1 = value; }
        }

        static string printLabelsGsmCustomText2 = "";
        /// <summary>
        /// Texto opcional 2.
        /// </summary>
        public static string PrintLabelsGsmCustomText2
        {
            get { return printLabelsGsmCustomText2; }
            set { printLabelsGsmCustomText2 = value; }
        }

        static string printLabelsGsmImage1 = "";
        /// <summary>
        /// Imagem opcional 1.
        /// </summary>
        public static string PrintLabelsGsmImage1
        {
            get { return printLabelsGsmImage1; }
            set { printLabelsGsmImage1 = value; }
        }

        static string printLabelsGsmImage2 = "";
        /// <summary>
        /// Imagem opcional 2.
        /// </summary>
        public static string PrintLabelsGsmImage2
        {
            get { return printLabelsGsmImage2; }
            set { printLabelsGsmImage2 = value; }
        }

        static bool gsmSettingsValidateNetworkStatus = false;
        /// <summary>
        /// Indica se deve validar o status da rede GSM no final do teste de bluetooth
        /// </summary>
        public static bool GsmSettingsValidateNetworkStatus
        {
            get { return gsmSettingsValidateNetworkStatus; }
            set { gsmSettingsValidateNetworkStatus = value; }
        }

        #endregion //Leitor de etiqueta GSM

        #region Leitor de etiqueta

        static bool printLabelsShowAllUsers = false;
        /// <summary>
        /// Indica se deve exibir todos os usuários para impressão.
        /// </summary>
        public static bool PrintLabelsShowAllUsers
        {
            get { return printLabelsShowAllUsers; }
            set { printLabelsShowAllUsers = value; }
        }

        static int printLabelsPerLine = 3;
        /// <summary>
        /// Número de etiquetas por linha.
        /// </summary>
        public static int PrintLabelsPerLine
        {
            get { return printLabelsPerLine; }
            set { printLabelsPerLine = value; }
        }

        static string printLabelsCustomText1 = "";
        /// <summary>
        /// Texto opcional 1.
        /// </summary>
        public static string PrintLabelsCustomText1
        {
            get { return printLabelsCustomText1; }
            set { printLabelsCustomText1 = value; }
        }

        static string printLabelsCustomText2 = "";
        /// <summary>
        /// Texto opcional 2.
        /// </summary>
        public static string PrintLabelsCustomText2
        {
            get { return printLabelsCustomText2; }
            set { printLabelsCustomText2 = value; }
        }

        static string printLabelsImage1 = "";
        /// <summary>
        /// Imagem opcional 1.
        /// </summary>
        public static string PrintLabelsImage1
        {
            get { return printLabelsImage1; }
            set { printLabelsImage1 = value; }
        }

        static string printLabelsImage2 = "";
        /// <summary>
        /// Imagem opcional 2.
        /// </summary>
        public static string PrintLabelsImage2
        {
            get { return printLabelsImage2; }
            set { printLabelsImage2 = value; }
        }

        #endregion //Leitor de etiqueta

        #region Leitor de etiqueta X3

        static bool printLabelsShowAllUsers_X3 = false;
        /// <summary>
        /// Indica se deve exibir todos os usuários para impressão.
        /// </summary>
        public static bool PrintLabelsShowAllUsers_X3
        {
            get { return printLabelsShowAllUsers_X3; }
            set { printLabelsShowAllUsers_X3 = value; }
        }

        static int printLabelsPerLine_X3 = 3;
        /// <summary>
        /// Número de etiquetas por linha.
        /// </summary>
        public static int PrintLabelsPerLine_X3
        {
            get { return printLabelsPerLine_X3; }
            set { printLabelsPerLine_X3 = value; }
        }

        static string printLabelsCustomText1_X3 = "";
        /// <summary>
        /// Texto opcional 1.
        /// </summary>
        public static string PrintLabelsCustomText1_X3
        {
            get { return printLabelsCustomText1_X3; }
            set { printLabelsCustomText1_X3 = value; }
        }

        static string printLabelsCustomText2_X3 = "";
        /// <summary>
        /// Texto opcional 2.
        /// </summary>
        public static string PrintLabelsCustomText2_X3
        {
            get { return printLabelsCustomText2_X3; }
            set { printLabelsCustomText2_X3 = value; }
        }

        static string printLabelsImage1_X3 = "";
        /// <summary>
        /// Imagem opcional 1.
        /// </summary>
        public static string PrintLabelsImage1_X3
        {
            get { return printLabelsImage1_X3; }
            set { printLabelsImage1_X3 = value; }
        }

        static string printLabelsImage2_X3 = "";
        /// <summary>
        /// Imagem opcional 2.
        /// </summary>
        public static string PrintLabelsImage2_X3
        {
            get { return printLabelsImage2_X3; }
            set { printLabelsImage2_X3 = value; }
        }

        #endregion //Leitor de etiqueta X3 

        #endregion

        #region Configurações de instalação do BRIVEDOR

        /// <summary>
        /// This is a plain integer, where 0 means X2, 1 means X3 and 2 means RMA DK, as its summary
        /// says. Values outside that range are not rejected here.
        /// </summary>
        static int deviceConfigMode = 0;
        /// <summary>
        /// Modo da instalação (0=X2, 1=X3, 2=RMA DK)
        /// </summary>
        public static int DeviceConfigMode
        {
            get { return deviceConfigMode; }
            set { deviceConfigMode = value; }
        }

        static string commPort = String.Empty;
        /// <summary>
        /// Porta de comunicação com BRIVEDOR X2
        /// </summary>
        public static string CommPort
        {
            get { return commPort; }
            set { commPort = value; }
        }

        static string commPortProgrammerX2 = String.Empty;
        /// <summary>
        /// Porta de comunicação com programador BRIVEDOR X2
        /// </summary>
        public static string CommPortProgrammerX2
        {
            get { return commPortProgrammerX2; }
            set { commPortProgrammerX2 = value; }
        }

        static string commPortX2 = String.Empty;
        /// <summary>
        /// Porta de comunicação com BRIVEDOR X2
        /// </summary>
        public static string CommPortX2
        {
            get { return commPortX2; }
            set { commPortX2 = value; }
        }

        /// <summary>
        /// Defaults to true, so the X3 programmer port is used unless this is turned off.
        /// </summary>
        static bool useProgrammerX3 = true;
        public static bool UseProgrammerX3
        {
            get { return useProgrammerX3; }
            set { useProgrammerX3 = value; }
        }

        static string commPortProgrammerX3 = String.Empty;
        /// <summary>
        /// Porta de comunicação com programador BRIVEDOR X3
        /// </summary>
        public static string CommPortProgrammerX3
        {
            get { return commPortProgrammerX3; }
            set { commPortProgrammerX3 = value; }
        }

        static string commPortX3 = String.Empty;
        /// <summary>
        /// Porta de comunicação com BRIVEDOR X3
        /// </summary>
        public static string CommPortX3
        {
            get { return commPortX3; }
            set { commPortX3 = value; }
        }

        static bool writeInternalLogX2 = false;
        /// <summary>
        /// Indica se deve gravar logs internos (para dev team)
        /// </summary>
        public static bool WriteInternalLogX2
        {
            get { return writeInternalLogX2; }
            set { writeInternalLogX2 = value; }
        }

        static bool writeInternalLogX3 = false;
        /// <summary>
        /// Indica se deve gravar logs internos (para dev team)
        /// </summary>
        public static bool WriteInternalLogX3
        {
            get { return writeInternalLogX3; }
            set { writeInternalLogX3 = value; }
        }

        static bool skipAospX3 = false;
        /// <summary>
        /// Indica se deve pular a validação AOSP
        /// </summary>
        public static bool SkipAospX3
        {
            get { return skipAospX3; }
            set { skipAospX3 = value; }
        }

        static bool formatSdCardX2 = true;
        /// <summary>
        /// Indica se deve formatar o SDCARD
        /// </summary>
        public static bool FormatSdCardX2
        {
            get { return formatSdCardX2; }
            set { formatSdCardX2 = value; }
        }

        static bool formatSdCardX3 = true;
        /// <summary>
        /// Indica se deve formatar o SDCARD X3
        /// </summary>
        public static bool FormatSdCardX3
        {
            get { return formatSdCardX3; }
            set { formatSdCardX3 = value; }
        }

        /// <summary>
        /// The X2 format timeout defaults to 120 and the X3 one to 300. Both are in the same unit,
        /// so X3 gets two and a half times as long.
        /// </summary>
        static int formatSdCardTimeoutX2 = 120;
        /// <summary>
        /// Timeout para formatar SDCARD
        /// </summary>
        public static int FormatSdCardTimeoutX2
        {
            get { return formatSdCardTimeoutX2; }
            set { formatSdCardTimeoutX2 = value; }
        }

        static int formatSdCardTimeoutX3 = 300;
        /// <summary>
        /// Timeout para formatar SDCARD para X3
        /// </summary>
        public static int FormatSdCardTimeoutX3
        {
            get { return formatSdCardTimeoutX3; }
            set { formatSdCardTimeoutX3 = value; }
        }

        static bool validateIOPortsX2 = true;
        /// <summary>
        /// Indica se deve validar as portas entre placas durante configuração
        /// </summary>
        public static bool ValidateIOPortsX2
        {
            get { return validateIOPortsX2; }
            set { validateIOPortsX2 = value; }
        }

        /// <summary>
        /// Both X3 waits are in minutes. With the defaults of 5 before ignition off and 2 after,
        /// one consumption measurement takes at least 7 minutes.
        /// </summary>
        static int sleepBeforeIgnitionOffX3 = 5;
        /// <summary>
        /// Minutos a aguardar antes do ignition off
        /// </summary>
        public static int SleepBeforeIgnitionOffX3
        {
            get { return sleepBeforeIgnitionOffX3; }
            set { sleepBeforeIgnitionOffX3 = value; }
        }

        static int sleepAfterIgnitionOffX3 = 2;
        /// <summary>
        /// Minutos a aguardar após o ignition off para medir consumo
        /// </summary>
        public static int SleepAfterIgnitionOffX3
        {
            get { return sleepAfterIgnitionOffX3; }
            set { sleepAfterIgnitionOffX3 = value; }
        }

        #endregion

        #region Confiurações do dispositivo

        static string factoryID = String.Empty;
        /// <summary>
        /// Código da fábrica responsável
        /// </summary>
        public static string FactoryID
        {
            get { return factoryID; }
            set { factoryID = value; }
        }

        static string programmerID = String.Empty;
        /// <summary>
        /// Código do programador 
        /// </summary>
        public static string ProgrammerID
        {
            get { return programmerID; }
            set { programmerID = value; }
        }

        static string stationID = String.Empty;
        /// <summary>
        /// Identificação da estação
        /// </summary>
        public static string StationID
        {
            get { return stationID; }
            set { stationID = value; }
        }

        static string serialNumber = String.Empty;
        /// <summary>
        /// Número de série do dispositivo (NNNNNYWWssssT)
        /// </summary>
        public static string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        static int deviceID = 0;
        /// <summary>
        /// ID do dispositivo atribuído (toda instalação é válida por 1 ano)
        /// </summary>
        public static int DeviceID
        {
            get { return deviceID; }
            set { deviceID = value; }
        }

        #endregion

        #region Configurações de rede

        static string configListenIP = "192.168.0.10";
        /// <summary>
        /// IP para atribuir na placa de comunicação
        /// </summary>
        public static string ConfigListenIP
        {
            get { return configListenIP; }
            set { configListenIP = value; }
        }

        #region BRIVEDOR X2

        static string deviceIP = "192.168.100.100";
        /// <summary>
        /// IP do Dispositivo X2
        /// </summary>
        public static string DeviceIP
        {
            get { return deviceIP; }
            set { deviceIP = value; }
        }

        static string subnetMask = "255.255.0.0";
        /// <summary>
        /// Subnet mask do Dispositivo X2
        /// </summary>
        public static string SubnetMask
        {
            get { return subnetMask; }
            set { subnetMask = value; }
        }

        static string deviceServerIP = "192.168.0.10";
        /// <summary>
        /// IP do Servidor de comunicação para o Dispositivo X2
        /// </summary>
        public static string DeviceServerIP
        {
            get { return deviceServerIP; }
            set { deviceServerIP = value; }
        }

        #endregion

        #region BRIVEDOR X3

        /// <summary>
        /// The default X3 type is Brivedor.
        /// </summary>
        static DeviceInstallX3.DeviceTypeX3 deviceTypeX3 = quabeNor.DeviceInstallX3.DeviceTypeX3.Brivedor;
        /// <summary>
        /// Tipo do X3 
        /// </summary>
        public static DeviceInstallX3.DeviceTypeX3 DeviceTypeX3
        {
            get { return deviceTypeX3; }
            set { deviceTypeX3 = value; }
        }

        static string moduleApnX3 = "data641003";
        /// <summary>
        /// APN a ser definido no modem X3
        /// </summary>
        public static string ModuleApnX3
        {
            get { return moduleApnX3; }
            set { moduleApnX3 = value; }
        }

        #endregion

        #endregion 

        #region Manipulação de Cadastros

        /// <summary>
        /// The default of -1 means not started. The other allowed values are 0 finished, 1 in
        /// progress, 2 waiting to unconfigure and 3 waiting to reconfigure. The setter does not
        /// enforce this range.
        /// </summary>
        static int deviceConfigStatus = -1;
        /// <summary>
        /// Status do dispositivo (-1 = NÃO INICIADO, 0 = FINALIZADO, 1 = EM CURSO, 2 = AGUARDANDO DESCONFIGURAR, 3 = AGUARDANDO RECONFIGURAR)
        /// </summary>
        public static int DeviceConfigStatus
        {
            get { return deviceConfigStatus; }
            set { deviceConfigStatus = value; }
        }

        static bool configValidateGpsConnected = false;
        /// <summary>
        /// Indica se deve validar conexão do GPS
        /// </summary>
        public static bool ConfigValidateGpsConnected
        {
            get { return configValidateGpsConnected; }
            set { configValidateGpsConnected = value; }
        }

        #endregion

        #region Configurações do teste de eventos

        static string eventTestListenIP = "192.168.0.10";
        /// <summary>
        /// IP para atribuir na placa de comunicação
        /// </summary>
        public static string EventTestListenIP
        {
            get { return eventTestListenIP; }
            set { eventTestListenIP = value; }
        }

        static bool deleteEventTestFolder = false;
        /// <summary>
        /// Indica se os eventos recebidos em teste anterior podem ser excluídos antes de cada teste (evita leitura de eventos de teste anteriores).
        /// </summary>
        public static bool DeleteEventTestFolder
        {
            get { return deleteEventTestFolder; }
            set { deleteEventTestFolder = value; }
        }

        /// <summary>
        /// When this is on, at least 4 shock events must be received for the test to pass, as the
        /// summary states.
        /// </summary>
        static bool eventTestValidateShockEventsNumber = true;
        /// <summary>
        /// Indica se deve validar o número de eventos de impacto recebidos (Mínimo 4 eventos de impacto)
        /// </summary>
        public static bool EventTestValidateShockEventsNumber
        {
            get { return eventTestValidateShockEventsNumber; }
            set { eventTestValidateShockEventsNumber = value; }
        }

        static bool eventTestValidateGpsConnected = true;
        /// <summary>
        /// Indica se deve validar conexão do GPS nos eventos recebidos
        /// </summary>
        public static bool EventTestValidateGpsConnected
        {
            get { return eventTestValidateGpsConnected; }
            set { eventTestValidateGpsConnected = value; }
        }

        static bool eventTestAllowUnknownNetworkType = false;
        /// <summary>
        /// TRUE indica que será permitido passar no teste de eventos com tipo de rede desconhecido.
        /// </summary>
        public static bool EventTestAllowUnknownNetworkType
        {
            get { return eventTestAllowUnknownNetworkType; }
            set { eventTestAllowUnknownNetworkType = value; }
        }

        static bool eventTestAllowPrintLabel = true;
        /// <summary>
        /// TRUE indica que será permitido imprimir a etiqueta.
        /// </summary>
        public static bool EventTestAllowPrintLabel
        {
            get { return eventTestAllowPrintLabel; }
            set { eventTestAllowPrintLabel = value; }
        }

        /// <summary>
        /// The default of 240 minutes is four hours without data before the connection is treated
        /// as failing.
        /// </summary>
        static int eventTestKeepAlive = 240;
        /// <summary>
        /// Indica o tempo em minutos que o servidor deve aguardar sem receber dados, antes de considerar algum problema de conexão.
        /// </summary>
        public static int EventTestKeepAlive
        {
            get { return eventTestKeepAlive; }
            set { eventTestKeepAlive = value; }
        }

        #endregion //Configurações do teste de eventos

        #region Passwords

        /// <summary>
        /// Variável que determina se os passwords são habilitados.
        /// </summary>
        private static bool enablePasswords = true;

        /// <summary>
        /// Defaults to true, so passwords are required unless this is switched off.
        /// </summary>
        public static bool EnablePasswords
        {
            get { return enablePasswords; }
            set { enablePasswords = value; }
        }

        #endregion
    }
}

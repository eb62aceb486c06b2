/*
 * Talks to a GSM modem over a serial port with AT commands to read the SIM's IMSI and ICCID, the
 * modem's IMEI and its network registration status. A SerialDetection instance polls for the
 * modem's port, and its results pass through SerialDetectionStatus before reaching this class's
 * subscribers. When a port is found, its name and the fixed line settings are copied onto the one
 * shared SerialPort. Callers then open the port and issue queries. Each public query makes at most
 * two attempts, returning an empty string or -1 with a message in error when both fail. Each
 * attempt sleeps, writes, sleeps again and then reads, so it takes at least four seconds.
 */
using System;
using System.Linq;
using System.Management;
using System.IO.Ports;
using System.Threading;

namespace quabeNor
{
    namespace Gsm
    {
        //====================================================================================================
        class SerialComm : IDisposable
        {
            //====================================================================================================            
            private const int C_SLEEP_TIMEOUT = 2000;

            //====================================================================================================
            public event EventHandler<SerialDetectionArgs> OnSerialDetectionStatus;

            /// <summary>
            /// Line settings are applied to the port only when a detection event reports a port.
            /// serialHandshake and serialParity keep their default enum value, which is None for
            /// both.
            /// </summary>
            private int serialBaudRate = 9600;
            private int serialDataBits = 8;
            private StopBits serialStopBits = StopBits.One;
            private Handshake serialHandshake;
            private Parity serialParity;

            private SerialPort serialPort;
            private SerialDetection serialDetection;

            //====================================================================================================
            public SerialComm()
            {
                // The 5 s timeouts bound a blocking Write. ReadExisting, which is used for every
                // read below, returns at once with whatever is buffered instead of waiting.
                serialPort = new SerialPort();
                serialPort.ReadTimeout = 5000;
                serialPort.WriteTimeout = 5000;

                serialDetection = new SerialDetection();
                // Detection results reach this class's subscribers only through
                // SerialDetectionStatus, which configures serialPort from them first.
                serialDetection.OnSerialDetectionStatus += SerialDetectionStatus;
            }

            //====================================================================================================
            public void EnableDetection()
            {
                // Setting Enabled also clears the last reported status inside SerialDetection, so
                // the next tick is always reported.
                serialDetection.Enabled = true;
            }

            public void DisableDetection()
            {
                serialDetection.Enabled = false;
            }

            //====================================================================================================
            public bool Open()
            {
                // A second attempt covers a first Open that throws. A port that is already open
                // returns true without being drained again.
                bool result = TryOpen();

                if(result == false)
                {
                    result = TryOpen();
                }
                
                return result;
            }

            public string GetImsi(out string error)
            {
                // An empty string means failure. The second attempt's error replaces the first
                // one, so the caller sees only the latest message.
                string result = TryGetImsi(out error);

                if (result == string.Empty)
                {
                    result = TryGetImsi(out error);
                }

                return result;
            }

            public string GetIccid(out string error)
            {
                string result = TryGetIccid(out error);

                if (result == string.Empty)
                {
                    result = TryGetIccid(out error);
                }

                return result;
            }

            public string GetImei(out string error)
            {
                string result = TryGetImei(out error);

                if (result == string.Empty)
                {
                    result = TryGetImei(out error);
                }

                return result;
            }

            /// <summary>
            /// -1 is the failure value because a valid status is always in the range 0 to 5.
            /// </summary>
            public int GetNetworkStatus(out string error)
            {
                int result = TryGetNetworkStatus(out error);

                if (result == -1)
                {
                    result = TryGetNetworkStatus(out error);
                }

                return result;
            }

            public void Close()
            {
                serialPort.Close();
            }

            //====================================================================================================
            #region INTERFAZ IDISPOSABLE

            public void Dispose()
            {
                // The detection timer is stopped before the port is closed and disposed. A Close
                // error is swallowed so that Dispose on the port still runs.
                serialDetection.Dispose();

                try
                {
                    if(serialPort.IsOpen)
                    {
                        serialPort.Close();
                    }
                }
                catch
                {
                }

                serialPort.Dispose();
            }

            #endregion

            //====================================================================================================
            #region DELEGATES

            private void SerialDetectionStatus(object sender, SerialDetectionArgs e)
            {
                // With no subscriber the port is not reconfigured either, so a detected port name
                // is applied only when someone listens.
                if (OnSerialDetectionStatus == null)
                {
                    return;
                }

                if (e.detected == true)
                {
                    try
                    {
                        // Setting PortName on an open port throws. The empty catch then leaves the
                        // remaining settings as they were, and the event is still raised.
                        serialPort.PortName = e.portName;
                        serialPort.BaudRate = serialBaudRate;
                        serialPort.DataBits = serialDataBits;
                        serialPort.StopBits = serialStopBits;
                        serialPort.Parity = serialParity;
                        serialPort.Handshake = serialHandshake;
                    }
                    catch
                    {
                    }
                }

                OnSerialDetectionStatus(this, e);
            }

            #endregion

            //====================================================================================================
            #region PRIVATE METHODS

            private bool TryOpen()
            {
                if(serialPort.IsOpen)
                {
                    return true;
                }

                bool result = true;

                try
                {
                    serialPort.Open();
                }
                catch
                {
                    result = false;
                }

                if(result == true)
                {
                    // Drains bytes the modem sent before any command, so they are not prepended to
                    // the next reply and do not break the prefix check in GetResponse.
                    ClearSerial();
                }

                return result;
            }

            private void ClearSerial()
            {
                try
                {
                    // Waits 2 s, then keeps reading until a read returns nothing. For example,
                    // data that comes in two chunks costs three reads and 6 s. Errors end the
                    // drain silently.
                    Thread.Sleep(C_SLEEP_TIMEOUT);
                    string response = serialPort.ReadExisting();
                    while (!string.IsNullOrEmpty(response))
                    {
                        Thread.Sleep(C_SLEEP_TIMEOUT);
                        response = serialPort.ReadExisting();
                    }
                }
                catch
                {

                }
            }

            private string TryGetImsi(out string error)
            {
                string response;
                if (WriteCommand("AT+CIMI", out response, out error) == false)
                {
                    return string.Empty;
                }

                // Example: "AT+CIMI\r\r\n123456789012345\r\n\r\nOK\r\n" becomes
                // "AT+CIMI123456789012345OK", then the OK and the echo are stripped to leave
                // "123456789012345". An empty result skips the digit check and returns
                // GetResponse's error.
                string result = GetResponse(response, "AT+CIMI", "OK", out error);
                if (result != string.Empty && IsDigit(result) == false)
                {
                    error = "IMSI (" + result + ") must have only digits !";
                    result = string.Empty;
                }

                return result;
            }

            private string TryGetIccid(out string error)
            {
                string response;
                if (WriteCommand("AT+QCCID", out response, out error) == false)
                {
                    return string.Empty;
                }

                // Once spaces and line breaks are stripped, the echoed command and the "+QCCID:"
                // tag merge into this single prefix. For example, "AT+QCCID\r\r\n+QCCID:
                // <digits>\r\n\r\nOK" leaves just the digits.
                string result = GetResponse(response, "AT+QCCID+QCCID:", "OK", out error);
                if (result == string.Empty)
                {
                    return string.Empty;
                }

                // Only the length is checked here; unlike the IMSI and IMEI, the characters are
                // not tested for digits.
                if (result.Length != 19 && result.Length != 20)
                {
                    error = "ICCID (" + result + ") must have 19 or 20 digits !";
                    result = string.Empty;
                }

                return result;
            }

            private string TryGetImei(out string error)
            {
                string response;
                if (WriteCommand("AT+GSN", out response, out error) == false)
                {
                    return string.Empty;
                }

                string result = GetResponse(response, "AT+GSN", "OK", out error);
                if (result != string.Empty && IsDigit(result) == false)
                {
                    error = "IMEI (" + result + ") must have only digits !";
                    result = string.Empty;
                }

                return result;
            }

            private int TryGetNetworkStatus(out string error)
            {
                string response;
                if (WriteCommand("AT+CREG?", out response, out error) == false)
                {
                    return -1;
                }

                // Example: "AT+CREG?\r\r\n+CREG: 0,1\r\n\r\nOK" reduces to "0,1", whose second
                // field gives status 1.
                string result = GetResponse(response, "AT+CREG?+CREG:", "OK", out error);
                if (result == string.Empty)
                {
                    return -1;
                }

                try
                {
                    string[] list = result.Split(',');

                    // Exactly two comma-separated fields are accepted, and the second one is the
                    // status, so a reply carrying extra fields is rejected.
                    if(list.Length != 2)
                    {
                        throw new Exception("invalid response (" + result + ")");
                    }

                    // The converter's fallback of -1 marks a field that could not be parsed, which
                    // keeps it apart from the valid range checked next.
                    int status = quaviVia.Settings.Conversion.ToInteger(list[1], -1);

                    if(status == -1)
                    {
                        throw new Exception("unable to convert response (" + result + ")");
                    }

                    if(status < 0 || status > 5)
                    {
                        throw new Exception("invalid status (" + status + ")");
                    }

                    return status;
                }
                catch (Exception e)
                {
                    error = e.Message;

                    return -1;
                }
            }

            /// <summary>
            /// Each call sends one command and returns true with whatever raw text has arrived, or
            /// false with the exception message. The caller must parse the text.
            /// </summary>
            private bool WriteCommand(string command, out string response, out string error)
            {
                response = string.Empty;
                error = string.Empty;

                try
                {
                    // A closed port is reopened here without the draining that TryOpen performs.
                    if (serialPort.IsOpen == false)
                    {
                        serialPort.Open();
                    }

                    // Sleeps before writing and again before reading. A reply still incomplete
                    // after 2 s is cut short, fails the suffix check in GetResponse, and so leads
                    // to the caller's second attempt.
                    Thread.Sleep(C_SLEEP_TIMEOUT);
                    serialPort.Write(command + "\r\n");
                    Thread.Sleep(C_SLEEP_TIMEOUT);
                    response = serialPort.ReadExisting();
                }
                catch (Exception e)
                {
                    error = e.Message;

                    return false;
                }

                return true;
            }

            /// <summary>
            /// Any failure is turned into an empty string with the reason in error, so callers test
            /// only for string.Empty. The suffix is matched ignoring case and then removed by
            /// length.
            /// </summary>
            private static string GetResponse(string input, string prefix, string sufix, out string error)
            {
                error = string.Empty;

                try
                {
                    //cambiar \r\n por stringvacio    
                    string result = input.Replace("\r\n", string.Empty);                    
                    //cambiar \r por stringvacio
                    result = result.Replace("\r", string.Empty);
                    //cambiar espacios en blanco por stringvacio
                    result = result.Replace(" ", string.Empty);
                    //si respuesta no termina en "OK" exception
                    if (result.ToUpper().EndsWith(sufix.ToUpper()) == false)                               
                    {
                        throw new Exception("Bad response (" + result + ")!");
                    }
                    //si respuesta no empieza en "COMANDO_ENVIADO + RESPUESTA" exception
                    if (result.ToUpper().StartsWith(prefix.ToUpper()) == false)
                    {                        
                        throw new Exception("Bad response (" + result + ")!");
                    }
                    //quitar sufijo de respuesta
                    result = result.Substring(0, result.Length - sufix.Length);                    
                    //eliminar string "COMANDO_ENVIADO" de respuesta
                    result = result.Replace(prefix, string.Empty);                    
                    return result;
                }
                catch(Exception e)
                {
                    error = e.Message;

                    return string.Empty;
                }
            }

            /// <summary>
            /// True only for a non-empty string made entirely of digits. Both callers test for
            /// empty first, so the empty case here returns false only as a guard.
            /// </summary>
            private static bool IsDigit(string input)
            {
                if(string.IsNullOrEmpty(input))
                {
                    return false;
                }

                return input.Count(c => !Char.IsDigit(c)) == 0;
            }

            private static bool LuhnCheck(string input)
            {
                if (string.IsNullOrEmpty(input))
                {
                    return false;
                }

                int sum = input.Where(e => e >= '0' && e <= '9')
                                .Reverse()
                                .Select((e, i) => ((int)e - 48) * (i % 2 == 0 ? 1 : 2))
                                .Sum((e) => e / 10 + e % 10);

                return (sum % 10 == 0);
            }

            #endregion
        }
    }
}

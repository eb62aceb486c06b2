/*
 * Program entry point; the first command-line argument decides between uninstalling and a normal
 * start. When the part of that argument before '=' is /u, it starts msiexec /uninstall with the
 * part after '=' as a quoted ID, then exits. Otherwise it sets up DevExpress skins and visual
 * styles, terminates same-named processes owned by other users, and hands the argument to
 * SingleAppInstance.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using torsaRia.View;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;

namespace torsaRia
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
        static void Main()
        {
            // Index 0 holds the program path, so a length above 1 means at least one user argument
            // was given.
            string[] uninstall_param = Environment.GetCommandLineArgs();
            if (uninstall_param.Length > 1)
            {
                string temp = uninstall_param[1];
                // The match ignores case, so "/U=..." also triggers uninstall.
                if (temp.Split('=')[0].ToLower() == "/u")
                {
                    try
                    {
                        // Only the text between the first and second '=' is used; for example,
                        // "/u={X}" gives "{X}". A bare "/u" makes this index throw, and the
                        // message is shown.
                        string ID = temp.Split('=')[1];
                        string system_folder_path = Environment.GetFolderPath(Environment.SpecialFolder.System);
                        System.Diagnostics.Process process = new System.Diagnostics.Process();
                        process.EnableRaisingEvents = false;
                        process.StartInfo.FileName = system_folder_path + @"\msiexec.exe";
                        // Quotes in the ID are stripped and the ID is wrapped in one pair, so it
                        // reaches msiexec as a single argument.
                        process.StartInfo.Arguments = "/uninstall" + " " + "\"" + ID.Replace("\"", string.Empty) + "\"";
                        // msiexec is started without waiting for it to finish.
                        process.Start();
                        Application.Exit();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message.ToString());
                    }
                }
                else
                {
                    DevExpress.Skins.SkinManager.EnableFormSkins();
                    DevExpress.UserSkins.BonusSkins.Register();
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    
                    // The first argument is stored for the launcher, which reads it when the main
                    // form is created.
                    SingleAppInstance SIApp = new SingleAppInstance();
                    SIApp.SetArgument = temp;
                    
                    SIApp.KillAppInstanceDifferentUser();
                    SIApp.Run(Environment.GetCommandLineArgs());
                }
            }
            else
            {
                DevExpress.Skins.SkinManager.EnableFormSkins();
                DevExpress.UserSkins.BonusSkins.Register();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
            
                SingleAppInstance SIApp = new SingleAppInstance();
                // With no user argument, the launcher gets an empty string.
                SIApp.SetArgument = "";

                SIApp.KillAppInstanceDifferentUser();
                SIApp.Run(Environment.GetCommandLineArgs());
            }
        }
	}
}

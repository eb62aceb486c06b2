/*
 * Drives a device over a serial port by sending named commands and checking that each one is
 * acknowledged. The public start methods send a fixed four-command sequence and stop at the first
 * failure. The end methods send only brivedor_off. Every command goes through WriteCommand: write
 * the enum name, pause, send a carriage return, pause again, then search whatever has been
 * buffered for the name plus "_done". The serialPort inherited from SerialCommBase is opened
 * lazily on the first write.
 */
using System;
using System.IO.Ports;
using System.Threading;

using System.Diagnostics.Contracts;


namespace quabeNor.DeviceInstallX2
{
    class SerialCommProgrammer : SerialCommBase
    {
        /// <summary>
        /// Pause in milliseconds between writing the command text and its terminating carriage
        /// return.
        /// </summary>
        const int writeCommandSleep = 1000;
        /// <summary>
        /// Pause in milliseconds before reading the reply, because ReadExisting returns only what
        /// has already arrived and does not wait.
        /// </summary>
        const int readCommandSleep = 1000;


        public SerialCommProgrammer()
        {
        }

  
        /// <summary>
        /// Sends brivedor_off, ignition_off, brivedor_on and ignition_on in that order, and each
        /// result gates the next step. The first failure skips the remaining commands and its error
        /// is returned. With the default pauses a full success takes about eight seconds: four
        /// commands, each with two 1000 ms sleeps.
        /// </summary>
        public bool WriteBootLoaderStart(out string error)
        {
            error = string.Empty;
            bool result = true;

            if(result == true)
                result = WriteCommand(StandardCommands.brivedor_off, out error);
            if (result == true)
                result = WriteCommand(StandardCommands.ignition_off, out error);
            if (result == true)
                result = WriteCommand(StandardCommands.brivedor_on, out error);
            if (result == true)
                result = WriteCommand(StandardCommands.ignition_on, out error);

            return result;
        }


        /// <summary>
        /// Leaves ignition as it is and switches off only brivedor.
        /// </summary>
        public bool WriteBootLoaderEnd(out string error)
        {
            bool result = WriteCommand(StandardCommands.brivedor_off, out error);
            return result;
        }


        /// <summary>
        /// Sends the same sequence as WriteBootLoaderStart.
        /// </summary>
        public bool WriteDeviceConfigStart(out string error)
        {
            error = string.Empty;
            bool result = true;

            if (result == true)
                result = WriteCommand(StandardCommands.brivedor_off, out error);
            if (result == true)
                result = WriteCommand(StandardCommands.ignition_off, out error);
            if (result == true)
                result = WriteCommand(StandardCommands.brivedor_on, out error);
            if (result == true)
                result = WriteCommand(StandardCommands.ignition_on, out error);

            return result;
        }


        public bool WriteDeviceConfigEnd(out string error)
        {
            bool result = WriteCommand(StandardCommands.brivedor_off, out error);
            return result;
        }


        public bool WriteX3Start(out string error)
        {
            error = string.Empty;
            bool result = true;

            if (result == true)
                result = WriteCommand(StandardCommands.brivedor_off, out error);
            if (result == true)
                result = WriteCommand(StandardCommands.ignition_off, out error);
            if (result == true)
                result = WriteCommand(StandardCommands.brivedor_on, out error);
            if (result == true)
                result = WriteCommand(StandardCommands.ignition_on, out error);

            return result;
        }


        public bool WriteX3End(out string error)
        {
            bool result = WriteCommand(StandardCommands.brivedor_off, out error);
            return result;
        }


        /// <summary>
        /// Door and Panic each map to their own command pair, and any other event type falls
        /// through to the alarm pair. The off command is skipped if the on command was not
        /// acknowledged.
        /// </summary>
        public bool WriteEvent(DeviceInstall.SerialEventType eventType, out string error)
        {
            error = string.Empty;
            bool result = true;
            StandardCommands commandOn;
            StandardCommands commandOff;

            if (eventType == DeviceInstall.SerialEventType.Door)
            {
                commandOn = StandardCommands.door_on;
                commandOff = StandardCommands.door_off;
            }
            else if (eventType == DeviceInstall.SerialEventType.Panic)
            {
                commandOn = StandardCommands.panic_on;
                commandOff = StandardCommands.panic_off;
            }
            else
            {
                commandOn = StandardCommands.alarm_on;
                commandOff = StandardCommands.alarm_off;
            }


            if (result == true)
                result = WriteCommand(commandOn, out error);
            if (result == true)
                result = WriteCommand(commandOff, out error);

            return result;
        }


        /// <summary>
        /// Both errors are discarded, and ignition_off is sent even if brivedor_off failed.
        /// </summary>
        public void WriteStopProgrammer()
        {
            string error = string.Empty;
            WriteCommand(StandardCommands.brivedor_off, out error);
            WriteCommand(StandardCommands.ignition_off, out error);
        }


        /// <summary>
        /// Failure is not reported to the caller.
        /// </summary>
        public void WriteIgnitionOff()
        {
            string error = string.Empty;
            WriteCommand(StandardCommands.ignition_off, out error);
        }


        /// <summary>
        /// Failure is not reported to the caller.
        /// </summary>
        public void WriteIgnitionOn()
        {
            string error = string.Empty;
            WriteCommand(StandardCommands.ignition_on, out error);
        }



        /// <summary>
        /// Uses the class constants. In the overload below, the parameters of the same names shadow
        /// them.
        /// </summary>
        private bool WriteCommand(StandardCommands command, out string error)
        {
            return WriteCommand(writeCommandSleep, readCommandSleep, command, out error);
        }


        private bool WriteCommand(int writeCommandSleep, int readCommandSleep, StandardCommands command, out string error)
        {
            error = string.Empty;
            // The enum member name is the text sent on the wire, so renaming a StandardCommands
            // member changes both the command sent and the expected reply.
            string commandString = command.ToString();
            // For example, ignition_on expects "ignition_on_done" somewhere in the reply.
            string validateString = commandString + "_done";

            // first Write the command
            if (WriteSerialCommand(writeCommandSleep, commandString, out error) == false)
                return false;

            // then Read back the 'done' response command
            if (ReadSerialCommand(readCommandSleep, validateString, out error) == false)
                return false;

            return true;
        }

        private bool WriteSerialCommand(int commandSleep, string message, out string error)
        {
            error = string.Empty;
            bool result = true;

            try
            {
                // The port settings must already be configured, because the port is opened here on
                // first use.
                if (serialPort.IsOpen == false)
                    serialPort.Open();

                serialPort.Write(message);
                Thread.Sleep(commandSleep);
                serialPort.Write("\r");
            }
            catch (Exception ex)
            {
                // Port exceptions are turned into a false result and the exception message rather
                // than propagating.
                error = ex.Message;
                result = false;
            }

            return result;
        }

        private bool ReadSerialCommand(int commandSleep, string validateString, out string error)
        {
            error = string.Empty;
            bool result = true;

            try
            {
                // A reply that arrives after this pause is not seen here. It stays buffered and is
                // included in the next command's read.
                Thread.Sleep(commandSleep);

                string dataReceived = serialPort.ReadExisting();
                // A substring match lets echoes and other noise around the acknowledgement still
                // pass. Leftover text from an earlier read can also satisfy the check.
                if (ValidateDataString(dataReceived, validateString) == false)
                {
                    // The raw received text is included so a mismatch can be diagnosed.
                    error = validateString + " not found" + Environment.NewLine;
                    error += "received serial data: " + dataReceived;
                    result = false;
                }

            }
            catch (Exception ex)
            {
                error = ex.Message;
                result = false;
            }

            return result;
        }



        /// <summary>
        /// Checks that command appears in dataReceived as a contiguous substring. An empty command
        /// always matches.
        /// </summary>
        internal static bool ValidateDataString(string dataReceived, string command)
        {
            // The comparison is ordinal and case-sensitive, so "IGNITION_ON_DONE" would not match
            // "ignition_on_done".
            return dataReceived.IndexOf(command, StringComparison.Ordinal) >= 0;
        }
    }
}

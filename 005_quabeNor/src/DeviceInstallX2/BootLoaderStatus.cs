/*
 * Describes, through attributes placed on enum fields, how each serial step of a bootloader
 * exchange behaves. A send step carries the command text and a retry count. A receive step carries
 * a retry count, the text that validates the reply, whether Enter follows validation and up to two
 * error patterns. ReceiveError turns each error pattern into a critical or non-critical error.
 * BootLoaderStatusExt reads these attributes back by reflection and tells send steps from receive
 * steps by the attribute's type.
 */
using System;
using System.Collections.Generic;

namespace quabeNor.DeviceInstallX2
{
    //
    //Attribute used for BootLoader send/receive values
    //
    [AttributeUsage(AttributeTargets.Field)]
    class StatusAtrribute : Attribute
    {
        //
        //Retries count parameter
        //
        public int retries { get; private set; }

        //
        //Constructor
        //
        public StatusAtrribute(int retries)
        {
            // Shared by send and receive steps; BootLoaderStatusExt.MaxRetries returns it, or 0
            // when no attribute is found for the field.
            this.retries = retries;
        }
    }

    /// <summary>
    /// The type alone marks a step as a send step: IsSendCommand only tests whether the attribute
    /// found is of this type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    class SendStatusAtrribute : StatusAtrribute
    {
        //
        //serialCommand - string to be sent on serial port
        //
        public string serialCommand { get; private set; }
        
        //
        //Constructor
        //
        public SendStatusAtrribute(int sendRetries, string serialCommand)
            :base(sendRetries)
        {
            this.serialCommand = serialCommand;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class ReceiveStatusAttribute : StatusAtrribute
    {
        //
        //The received string
        //
        public string receiveValidationString { get; private set; }

        //
        //Send Enter after validation
        //
        public bool sendEnterAfterValidation { get; private set; }

        //
        //List of possible Receive Errors
        //
        public List<ReceiveError> ReceiveErrors { get; private set; }
        
        //
        //Constructor
        //
        public ReceiveStatusAttribute(int receiveRetries, string receiveValidationString, bool sendEnterAfterValidation,
                                        string errorString1, string errorString2)
            :base(receiveRetries)
        {
            this.receiveValidationString = receiveValidationString;
            this.sendEnterAfterValidation = sendEnterAfterValidation;
            
            // Null or empty error strings are skipped, so ReceiveErrors holds zero, one or two
            // entries; the shorter constructors pass empty strings and so get an empty list.
            List<string> tRErrors = new List<string>();
            if (!string.IsNullOrEmpty(errorString1))
            {
                tRErrors.Add(errorString1);
            }
            if (!string.IsNullOrEmpty(errorString2))
            {
                tRErrors.Add(errorString2);
            }
            this.ReceiveErrors = ReceiveError.Create(tRErrors);           
        }

        public ReceiveStatusAttribute(int receiveRetries, string receiveValidationString, bool sendEnterAfterValidation)
            :this (receiveRetries, receiveValidationString, sendEnterAfterValidation, string.Empty, string.Empty)
        {            
        }

        //
        //Steps marked with retries and the expected text send nothing after validation: the
        //next step sends the answer (Ctrl+C at autoboot, "y" at a fuse prompt)
        //
        public ReceiveStatusAttribute(int receiveRetries, string receiveValidationString)
            :this (receiveRetries, receiveValidationString, false)
        {
        }
    }

    /// <summary>
    /// Instances come only from Create, since both constructors are private.
    /// </summary>
    class ReceiveError
    {
        public string receiveErrorString { get; private set; }
        public bool isCritical { get; private set; }
        public string bootLoaderError { get; private set; }

        //
        //Create list of ReceiveErrors
        //
        public static List<ReceiveError> Create(List<string> ReceiveErrorStrings)
        {
            List<ReceiveError> ret = new List<ReceiveError>();
            string[] strValues;
            foreach (string rec in ReceiveErrorStrings)
            {
                // Both array entries are '~', so the split runs on that one character. A pattern
                // without '~' gives one part and a non-critical error. Any '~' makes the error
                // critical, with the first part as the text to match and the last part as the
                // bootloader error. Example: "A~~B" splits into "A", "" and "B", giving match text
                // "A" and bootloader error "B".
                strValues = rec.Split(new char[]{'~','~'});
                if (strValues.Length == 1)
                {
                    ret.Add(new ReceiveError(strValues[0]));
                }
                else
                {
                    ret.Add(new ReceiveError(strValues[0], strValues[strValues.Length -1]));
                }
            }
            return ret;
        }
        
        //
        //Contructor for Non Criticals ReceiveErrors
        //
        private ReceiveError(string receiveErrorString)
        {
            this.receiveErrorString = receiveErrorString;
            this.isCritical = false;
            // Non-critical errors hold an empty bootloader error rather than null.
            this.bootLoaderError = string.Empty;
        }

        //
        //Constructor for Critical ReceiveErrors
        //
        private ReceiveError(string receiveErrorString, string bootLoaderError)
        {
            this.receiveErrorString = receiveErrorString;
            this.isCritical = true;
            this.bootLoaderError = bootLoaderError;
        }
    }
}

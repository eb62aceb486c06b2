/*
 * Reads the step attributes back from a BootLoaderStatus value as extension methods, so calling
 * code can ask a status for its retry count, command text, validation text, error list or Enter
 * flag. Every query goes through GetAttribute, which finds the enum field of the same name by
 * reflection. The typed queries then cast the result to the send or receive attribute. When no
 * matching attribute is found, each query returns a neutral value (0, false, an empty string or a
 * new empty list), so callers never receive null.
 */
using System;
using System.Collections.Generic;
using quaviVia.Settings;
using System.Windows.Forms;


namespace quabeNor.DeviceInstallX2
{
    static class BootLoaderStatusExt
    {
        
        //
        //Return the maximum retries
        //
        public static int MaxRetries(this BootLoaderStatus status)
        {
            StatusAtrribute attr = GetAttribute(status);
            if (attr == null)
            {
                return 0;
            }
            
            return attr.retries;
        }

        //
        //Return if status is for Send Commdn
        //
        public static bool IsSendCommand(this BootLoaderStatus status)
        {
            SendStatusAtrribute attr = GetSendStatusAttribute(status);

            return attr != null;
        }

        //
        //Return the serial command (used only for Send commands)
        //
        public static string SerialCommand(this BootLoaderStatus status)
        {
            SendStatusAtrribute attr = GetSendStatusAttribute(status);
            if (attr != null)
            {
                return attr.serialCommand;
            }
            return string.Empty;
        }

        //
        //Return the Receive Validation string (used only for Receive commands)
        //
        public static string ReceiveValidationString(this BootLoaderStatus status)
        {
            ReceiveStatusAttribute attr = GetReceiveStatusAttribute(status);
            if (attr != null)
            {
                return attr.receiveValidationString;
            }
            return string.Empty;
        }

        //
        //Return the ReceiveError list
        //
        public static List<ReceiveError> ReceiveErrors(this BootLoaderStatus status)
        {
            ReceiveStatusAttribute attr = GetReceiveStatusAttribute(status);
            if (attr != null)
            {
                return attr.ReceiveErrors;
            }
            // A new list per call, so a caller that adds to it changes nothing held by any
            // attribute.
            return new List<ReceiveError>();
        }

        //
        //The EnterString must be send after validation
        //
        public static bool SendEnterAfterValidation(this BootLoaderStatus status)
        {
            ReceiveStatusAttribute attr = GetReceiveStatusAttribute(status);

            return attr != null && attr.sendEnterAfterValidation;
        }

        //
        //Return the base attribute
        //
        private static StatusAtrribute GetAttribute(BootLoaderStatus status)
        {
            Type type = typeof(BootLoaderStatus);
            // The value is turned into its name because the attributes sit on the enum's fields,
            // and GetField looks them up by name.
            string name = Enum.GetName(type, status);
            System.Reflection.FieldInfo field = type.GetField(name);

            return Reflection.GetAttribute<StatusAtrribute>(field);
        }

        //
        //Return the SendStatusAttribute
        //
        private static SendStatusAtrribute GetSendStatusAttribute(BootLoaderStatus status)
        {
            StatusAtrribute attribute = GetAttribute(status);

            // The as cast yields null when the attribute is a receive attribute or missing, which
            // makes IsSendCommand false and SerialCommand empty for those steps.
            return attribute as SendStatusAtrribute;
        }

        //
        //Return the ReceiveStatusAttribute
        //
        private static ReceiveStatusAttribute GetReceiveStatusAttribute(BootLoaderStatus status)
        {
            StatusAtrribute attribute = GetAttribute(status);

            return attribute as ReceiveStatusAttribute;
        }

    }
}

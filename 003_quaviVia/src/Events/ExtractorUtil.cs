/*
 * Reads fields from a byte buffer at an offset that moves forward with each read. Integers are
 * read with BitConverter in the machine's byte order, strings as fixed-length ASCII, and booleans
 * as integers that must be 0 or 1. Each method reports failure through its return value and an
 * error message instead of throwing.
 */
using System;
using System.Text;

namespace quaviVia.Events
{
    internal class ExtractorUtil
    {
        public static bool ExtractInt(byte[] buffer, ref int bufferIndex, ref int myValue, out string error)
        {
            bool valret = true;
            error = String.Empty;

            try
            {
                myValue = BitConverter.ToInt32(buffer, bufferIndex);
            }
            catch (Exception e)
            {
                error = e.Message;
                valret = false;
            }
            // The offset advances by 4 even when the read fails, so later fields keep their fixed
            // positions.
            bufferIndex += 4;
            return valret;
        }

        public static bool ExtractString(byte[] buffer, int bytesNumber, ref int bufferIndex, ref string myValue, out string error)
        {
            bool valret = true;
            error = String.Empty;

            try
            {
                // chargement du tableau
                byte[] sDataTmp = new byte[bytesNumber];
                Array.Copy(buffer, bufferIndex, sDataTmp, 0, bytesNumber);
                // Each byte becomes one character, so any padding bytes stay in the string.
                myValue = ASCIIEncoding.ASCII.GetString(sDataTmp);
            }
            catch (Exception e)
            {
                error = e.Message;
                valret = false;
            }
            bufferIndex += bytesNumber;
            return valret;
        }

        public static bool ExtractBool(byte[] bufferHeader, ref int bufferIndex, ref bool myValue, out string error)
        {
            int valueInt = 0;
            if (!ExtractInt(bufferHeader, ref bufferIndex, ref valueInt, out error))
            {
                return false;
            }
            // Any value other than 0 or 1 is an error and leaves myValue unchanged, while the
            // offset has still moved by 4.
            if (valueInt != 0 && valueInt != 1)
            {
                error = "bad boolean conversion (" + valueInt + ")";
                return false;
            }
            else if (valueInt == 0)
            {
                myValue = false;
            }
            else
            {
                myValue = true;
            }
            return true;
        }
    }
}

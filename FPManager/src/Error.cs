/*
 * Turns a printer reply into an MBox message, with texts from Re6Cache and the err or info image.
 */
using System;
using Custom.FPManager.Multilang;
using Custom.FPManager.MsgBox;

namespace Custom.FPManager
{
    class Error
    {
        //mostra l'errore della stampante (ERRnn) oppure, se richiesto, la risposta del comando
        public static void decodeError(String response, SerialPortParams rs232Params, String port, Boolean showResponse)
        {
            // A null reply counts as carrying no error and falls through to the response branch.
            int errorIndex = response == null ? -1 : response.IndexOf(Utility.ERR_DISCLAIMER);

            if (errorIndex >= 0)
            {
                // Takes at most five characters from where Utility.ERR_DISCLAIMER starts. If the
                // marker starts three characters before the end, Math.Min limits the cut to those
                // three.
                String error = response.Substring(errorIndex, Math.Min(5, response.Length - errorIndex));
                MBox.ShowD(Utility.APP_TITLE, Re6Cache.Current.GetTextElement("command_err") + error, String.Empty, "Ok", Properties.Resources.err);
            }
            else if (showResponse)
            {
                MBox.ShowD(Utility.APP_TITLE, Re6Cache.Current.GetTextElement("command_exe"), response, "Ok", Properties.Resources.info);
            }
        }
    }
}

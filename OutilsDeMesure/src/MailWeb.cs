using System;
using System.Configuration;
using System.Text.RegularExpressions;

namespace OutilsDeMesure
{
    class MailWeb
    {
        internal string _EMailAdresse = "mailer@mail.example";
        internal string _Passwort = ConfigurationManager.AppSettings["MailPasswort"];
        internal string _Provider = "smtp.1und1.de";
        
        /// <summary>
        /// Prüft ob eine Email-Adresse wohlgeformt ist.
        /// </summary>
        /// <param name="mail"></param>
        /// <returns></returns>
        internal bool eMailPruefen(string mail)
        {
            if (!Regex.IsMatch(mail, @"^[\w\.\-]+@[a-zA-Z0-9\-]+(\.[a-zA-Z0-9\-]{1,})*(\.[a-zA-Z]{2,}){1,2}$"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prüft, ob eine Webadresse wohlgeformt ist. Die Webadresse http:// oder http://www. muss in der URL bereits angegeben sein.
        /// </summary>
        /// <param name="web"></param>
        /// <returns></returns>
        internal bool WebAdresse(string web)
        {
            if (!Uri.IsWellFormedUriString(web, UriKind.Absolute))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// prüft das Password z.B. beim Anlegen eines neuen Benutzers
        /// Passwortrichtlinien: 
        /// mindestens ein Sonderzeichen, ein Kleinbuchstabe, ein Großbuchstabe und eine Ziffer
        /// </summary>
        /// <param name="passwordCheck"></param>
        /// <returns></returns>
        internal bool PasswordPruefen(string passwordCheck)
        {
            if (Regex.IsMatch(passwordCheck, @"[!""§$%&/(){}=?*'#\-;:.,<>|´`]") &&
                Regex.IsMatch(passwordCheck, "[a-z]") &&
                Regex.IsMatch(passwordCheck, "[A-Z]") &&
                Regex.IsMatch(passwordCheck, "[0-9]"))
            {
                return true;
            }
            return false;
         }
    }
}

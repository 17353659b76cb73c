using System;
using System.Windows.Forms;

namespace OutilsDeMesure
{
    /// <summary>
    /// Pairs a per-character shift with its inverse, so entschluesseln(verschluesseln(s)) returns s
    /// for any non-null s.
    /// </summary>
    class hCode
    {
        /// <summary>
        /// Shifts every UTF-16 code unit by -9, +5 and -52, a net shift of -56. Example: 'A' (65)
        /// becomes 56, then 61, then 9.
        /// </summary>
        internal string verschluesseln(string _password)
        {
            try
            {

                string sPassword = (_password);
                string sPassword2 = "";                        // Wort in 2. Ebene verschlüsselt
                string sPassword3 = "";                        // Wort in 3. Ebene verschlüsselt
                string sPassword4 = "";                        // Wort in 4. Ebene verschlüsselt
                char cCrypting;                                // Einzelner Buchstabe
                int hCoder;                                    // Verschlüsselung je Buchstabe

                // Verschlüsselung ist auf 3 Ebenen aufgebaut!!!

                foreach (char letter in sPassword)
                {
                    cCrypting = letter;                      // aktuelles Wort einlesen
                    hCoder = -9;                             // Änderungswert je Wort
                    // char plus int yields int. In the default unchecked context the cast wraps
                    // modulo 65536, so code units below 56 end up near 65535 instead of failing,
                    // and decoding wraps them back.
                    cCrypting = (char)(cCrypting + hCoder);  // Verschlüsselung des aktuellen Wortes
                    sPassword2 = sPassword2 + cCrypting;     // Verschlüsselung muss in ein neues Wort gesetzt werden
                }

                sPassword = sPassword2;                              // sPassword erhält den Inhalt aus der 1. Ebene 
                                                                     // und darauf wird meine 2. Ebene gesetzt !

                foreach (char letter in sPassword)                   // Nochmals die gleichen Verschlüsselungen, aber in
                {                                                    // in 2. Ebene
                    cCrypting = letter;
                    hCoder = 5;
                    cCrypting = (char)(cCrypting + hCoder);
                    sPassword3 = sPassword3 + cCrypting;
                }

                sPassword = sPassword3;                             // Inhalt aus Ebene in sPassword

                foreach (char letter in sPassword)                  // 3. Ebene
                {
                    cCrypting = letter;
                    hCoder = -52;
                    cCrypting = (char)(cCrypting + hCoder);
                    sPassword4 = sPassword4 + cCrypting;
                }

                sPassword = sPassword4;                             // Ergebnis wird ausgegeben

                return sPassword;
            }catch(Exception ex){
                // A null input throws in the foreach and lands here. The empty result cannot be
                // told apart from encoding an empty string.
                MessageBox.Show(ex.Message, "Fehler beim setzen der Einstellungen...", 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return string.Empty;
            }
        }
        /// <summary>
        /// Applies +9, -5 and +52 (net +56) to undo verschluesseln. Each level is a per-character
        /// addition modulo 65536, so the order of the levels does not change the result. Example:
        /// code unit 9 becomes 18, then 13, then 65 ('A').
        /// </summary>
        internal string entschluesseln(string _password)
        {
            try
            {
                string sPassword = (_password);
                string sPassword2 = "";                        // Wort in 2. Ebene verschlüsselt
                string sPassword3 = "";                        // Wort in 3. Ebene verschlüsselt
                string sPassword4 = "";                        // Wort in 4. Ebene verschlüsselt
                char cCrypting;                                // Einzelner Buchstabe
                int hCoder;                                    // Verschlüsselung je Buchstabe

                // Verschlüsselung ist auf 3 Ebenen aufgebaut!!!

                foreach (char letter in sPassword)
                {
                    cCrypting = letter;                      // aktuelles Wort einlesen
                    // These three shifts must stay the negatives of those in verschluesseln.
                    // Changing only one side breaks decoding of earlier output.
                    hCoder = 9;                             // Änderungswert je Wort
                    cCrypting = (char)(cCrypting + hCoder);  // Verschlüsselung des aktuellen Wortes
                    sPassword2 = sPassword2 + cCrypting;     // Verschlüsselung muss in ein neues Wort gesetzt werden
                }

                sPassword = sPassword2;                              // sPassword erhält den Inhalt aus der 1. Ebene 
                                                                     // und darauf wird meine 2. Ebene gesetzt !

                foreach (char letter in sPassword)                   // Nochmals die gleichen Verschlüsselungen, aber in
                {                                                    // in 2. Ebene
                    cCrypting = letter;
                    hCoder = -5;
                    cCrypting = (char)(cCrypting + hCoder);
                    sPassword3 = sPassword3 + cCrypting;
                }

                sPassword = sPassword3;                             // Inhalt aus Ebene in sPassword

                foreach (char letter in sPassword)                  // 3. Ebene
                {
                    cCrypting = letter;
                    hCoder = 52;
                    cCrypting = (char)(cCrypting + hCoder);
                    sPassword4 = sPassword4 + cCrypting;
                }

                sPassword = sPassword4;                             // Ergebnis wird ausgegeben

                return sPassword;
            }
            catch (Exception ex)
            {
                // Same as in verschluesseln: any failure shows a message box and returns an empty
                // string.
                MessageBox.Show(ex.Message, "Fehler beim setzen der Einstellungen...", 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return string.Empty;
            }
        }
    }
}

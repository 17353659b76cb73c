/*
 * Builds OLE DB connection strings for four Jet databases, checks a login pair and a six-part
 * licence code against fixed values, and reads the licence state from the documents database. It
 * also writes that state to the registry. _IsFull reuses DBDocuments() to open its connection, and
 * its decoded company name replaces the default in _NameOfCompany on the same instance. A caller
 * therefore has to run _IsFull before reading _NameOfCompany if it wants the stored name rather
 * than "Shareware".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Win32;

namespace OutilsDeMesure
{
    class Passing
    {
        //Fields
        bool _freigabe;

        //RegistrySubkey
        readonly string _SubKey = @"HKEY_CURRENT_USER\Software\Software\856233085569663\ASCXDPOKM\85XAS6YX96";
        /// <summary>
        /// _SubKey and _SubKeyName are read only by SetFullVersion, which stores its flag under
        /// this value name.
        /// </summary>
        readonly string _SubKeyName = "X4DIMO";

        //Methods
        internal bool freigabe(string UserText, string UserTag, string _password, string PasswordText)
        {
            // Both comparisons are exact, case-sensitive string equality, so "Admin" does not
            // match "admin"; two null arguments count as equal and pass.
            try
            {
                if (UserText == UserTag && _password == PasswordText)
                    _freigabe = true;
                else
                    _freigabe = false;
                return _freigabe;
            }
            catch (Exception s)
            {
                System.Windows.Forms.MessageBox.Show(s.Message, @"Fehler in der Anwendung.../class_Passing.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return _freigabe;
            }
        }
        internal string DBPfadMandant()
        {
            // The parts join in a fixed order: provider prefix, file path, persist option, then
            // the password clause. With a current directory of C:\App, the Data Source becomes
            // C:\App\Benutzer2014A.mdb.
            return _Provider + _PfadDBUser + _Persist + ";Jet OLEDB:Database Password=<DB_PASSWORD_USERS>";
        }
        internal string DBPfadTools()
        {
            return _Provider + _PfadDBTool + _Persist + ";Jet OLEDB:Database Password=<DB_PASSWORD_TOOLS>";
        }
        internal string DBDocuments()
        {
            return _Provider + _PfadDBDocuments + _Persist + ";Jet OLEDB:Database Password=<DB_PASSWORD_DOCUMENTS>";
        }
        internal string DBActionLog()
        {
            return _Provider + _PfadDBActionLog + _Persist + ";Jet OLEDB:Database Password=<DB_PASSWORD_ACTIONLOG>";
        }

        string _Provider = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
        string _Persist = ";Persist Security Info=true";
        /// <summary>
        /// These initializers run once per instance, so a later change of
        /// Environment.CurrentDirectory does not move existing paths.
        /// </summary>
        internal string _PfadDBUser = Environment.CurrentDirectory + @"\Benutzer2014A.mdb";
        /// <summary>
        /// Registry.GetValue returns null when the key is missing and "" when only the value is
        /// missing, so DBPfadTools() then carries no usable Data Source.
        /// </summary>
        internal string _PfadDBTool = (string)Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\UsersDatabase", "PlaceOfDBTool", "");
        internal string _PfadDBDocuments = Environment.CurrentDirectory + @"\DBODMFiles2016.mdb";
        internal string _PfadDBActionLog = Environment.CurrentDirectory + @"\ActionLog.mdb";
        internal string _NameOfCompany = "Shareware";

        internal bool CheckCode(string _A, string _B, string _C,
            string _D, string _E, string _F)
        {

            // string.Join puts hyphens between the parts: "AB", "CD", "EF", "GH", "IJ", "KL"
            // become "AB-CD-EF-GH-IJ-KL", and a null part becomes an empty segment.
            var CheckCodes = new List<string> { _A, _B, _C, _D, _E, _F };
            var Code = string.Join("-", CheckCodes);

            // Each block tests the whole joined string against one fixed code; any match returns
            // true, and only a miss on all nine returns false.
            if (Code == @"<LICENSE_CODE_1>")
            {
                return true;

            }
            if (Code == @"<LICENSE_CODE_2>")
            {
                return true;

            }
            if (Code == @"<LICENSE_CODE_3>")
            {
                return true;

            }
            if (Code == @"<LICENSE_CODE_4>")
            {
                return true;

            }
            if (Code == @"<LICENSE_CODE_5>")
            {
                return true;
            }
            if (Code == @"<LICENSE_CODE_6>")
            {
                return true;

            }
            if (Code == @"<LICENSE_CODE_7>")
            {
                return true;

            }
            if (Code == @"<LICENSE_CODE_8>")
            {
                return true;

            }
            if (Code == @"<LICENSE_CODE_9>")
            {
                return true;

            }
            else
                return false;
        }
        internal int _IsFull()
        {
            var _mail = string.Empty;
            var _fail = string.Empty;
            var _velke = string.Empty;
            var ds = new DataSet();
            using (var dg = new OleDbConnection(DBDocuments()))
            {
                var dr = new OleDbDataAdapter {SelectCommand = new OleDbCommand(@"SELECT Mail, Fail, Velke, NoC FROM FaceToFace", dg)};
                new OleDbCommandBuilder(dr);
                dr.Fill(ds, "FaceToFace");
                // Only the first row of FaceToFace is read. An empty table leaves all three
                // strings empty, so the check below yields 0 and _NameOfCompany keeps its default.
                if (ds.Tables["FaceToFace"].Rows.Count != 0)
                {
                    var ha = new hCode();
                    _mail = ha.entschluesseln(ds.Tables["FaceToFace"].Rows[0]["Mail"].ToString());
                    _fail = ha.entschluesseln(ds.Tables["FaceToFace"].Rows[0]["Fail"].ToString());
                    _velke = ha.entschluesseln(ds.Tables["FaceToFace"].Rows[0]["Velke"].ToString());
                    _NameOfCompany = ha.entschluesseln(ds.Tables["FaceToFace"].Rows[0]["NoC"].ToString());
                }
                dg.Close();
            }
            // All three decoded fields must match their literals for 1; any other combination
            // returns 0.
            if (_mail == "8520" && _fail == "MI" && _velke == "Zalozeno")
                return 1;
            else
                return 0;
        }

        internal void SetFullVersion(string _NameOfCompany)
        {
            // The parameter shadows the field of the same name, so the company name written below
            // comes from the caller, not from _IsFull.
            Registry.SetValue(_SubKey, _SubKeyName, true);
            Registry.SetValue(@"HKEY_CURRENT_USER\RB-Minerel\OutilsDeMesure\User", "Name", _NameOfCompany);
        }
    }
}

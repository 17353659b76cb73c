/*
 * Main window of a docking MDI application. On Load it first seeds and applies the tab and strip
 * colours stored under the current user's registry. It then checks that the required database
 * files exist, logs in the Windows account against a Users table over OLE DB, enables menu items
 * according to the access key and reopens the document windows recorded at the last shutdown. Each
 * dockable child window has a field that is non-null only while it is open: the menu handler
 * builds it once and docks it into dockPanel, and its Closed handler clears the field again. On
 * closing, a logout row is written and the open window names are saved back to the registry for
 * the next start.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace OutilsDeMesure
{
  public partial class mdi_Main : Form
  {
    /// <summary>
    /// Display name of the logged-in user. It is set only through Schluessel_Uebergeben, passed to
    /// child windows when they are created and written into the login and logout rows.
    /// </summary>
    private string _Benutzer;
    /// <summary>
    /// Access key that gates the menus in _LoadKey: 1, 2 and 3 each unlock a different set of
    /// items. A 0 read from the database makes AutoStart abort the login.
    /// </summary>
    private int _Key;
    private int _Full;
    /// <summary>
    /// Supplies every database path and the connection string used by the OLE DB calls in this
    /// form.
    /// </summary>
    private Passing _passing = new Passing();


    //##################################################
    //DatabaseConnection

    private string _DBConnection = string.Empty;


    /// <summary>
    /// Child-window fields. Each is null while its window is closed, and the matching *_Closed
    /// handler sets it back to null. The next menu click then builds a new window instead of
    /// bringing a disposed one forward.
    /// </summary>
    private UserForm _userForm;
    private frm_Feedback _feedback;
    private frm_Colors _frmColor;
    private frm_Messtool _frmMessTool;
    private frm_DSTool _frmDSTool;
    private frm_DSUser _frmDSUser;
    private frm_Spezialtool _frmSpezialTools;
    private frm_Versandanweisungen _frmVA;
    private frm_Werkzeugentnahme _frmWerkzeugentnahme;
    private frm_Module _frmModule;
    private string _RegistrierteFirma = string.Empty;
    /// <summary>
    /// Read after frm_Start, which receives this form, has closed. True admits a user who is
    /// missing from the Users table; AutoStart then takes the fallback path, and
    /// moduleToolStripMenuItem_Click disables four module buttons.
    /// </summary>
    internal bool _Zugang;
    /// <summary>
    /// Converts the stored gradient text into a LinearGradientMode and provides the dock state for
    /// the module panel.
    /// </summary>
    RBSettings _SettingsRB = new RBSettings();


    public mdi_Main()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Start path for a user admitted without a database entry. All five top-level menus except
    /// Datei are disabled, and only the user window is opened (or brought forward if it already
    /// exists), receiving the current name.
    /// </summary>
    private void _StartOhneUser()
    {
      TSMI_Werkzeuge.Enabled = false;
      TSMI_Optionen.Enabled = false;
      TSMI_Ansicht.Enabled = false;
      TSMI_Datenbanken.Enabled = false;
      TSMI_Help.Enabled = false;

      Cursor = Cursors.WaitCursor;

      if (_userForm == null)
      {
        _userForm = new UserForm();
        _userForm.Schluessel_Uebergeben(_Benutzer);
        _userForm.Show(dockPanel);
        _userForm.Closed += _userForm_Closed;

        Cursor = Cursors.Default;
      }
      else
      {
        _userForm.BringToFront();
        Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Entry points that let other forms open child windows exactly as the menu items do. Null
    /// sender and args are passed because none of these handlers read them.
    /// </summary>
    internal void ToolWindow() => TSMI_Messwerkzeuge_Click(null, null);
    internal void SpezialWindow() => TSMI_Spezialwerkzeuge_Click(null, null);
    internal void WerkzeugentnahemWindow() => werkzeugentnahmeToolStripMenuItem_Click(null, null);
    internal void UserWindow() => TSMI_Benutzer_Click(null, null);
    internal void LayoutWindow() => layoutToolStripMenuItem_Click(null, null);
    internal void VAWindow() => versandanweisungToolStripMenuItem_Click(null, null);

    //#######################################################
    // Lade Einstellung aus der Registry
    //#######################################################
    internal void _Color(Color _Start, Color _End, Color _Fore, LinearGradientMode _Verlauf)
    {
      // Writes the document strip gradient and the panel fore colour straight onto the live theme
      // objects; Refresh then repaints so the change shows at once. An exception is shown in a
      // message box instead of being thrown, so properties set before the failure stay set.
      try
      {

        dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.DockStripGradient.StartColor = _Start;
        dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.DockStripGradient.EndColor = _End;
        dockPanel.ForeColor = _Fore;
        dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.DockStripGradient.LinearGradientMode = _Verlauf;
        dockPanel.Refresh();
      }
      catch (Exception Ex)
      {
        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 0.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same as _Color, but for the active document tab gradient, which also has its own text
    /// colour.
    /// </summary>
    internal void _ActiveColor(Color _Start, Color _End, Color _Text, LinearGradientMode _Verlauf)
    {
      try
      {
        dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.ActiveTabGradient.StartColor = _Start;
        dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.ActiveTabGradient.EndColor = _End;
        dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.ActiveTabGradient.TextColor = _Text;
        dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.ActiveTabGradient.LinearGradientMode = _Verlauf;
        dockPanel.Refresh();
      }
      catch (Exception Ex)
      {
        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 0.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Counterpart of _ActiveColor for inactive document tabs.
    /// </summary>
    internal void _InActiveColor(Color _Start, Color _End, Color _Text, LinearGradientMode _Verlauf)
    {
      try
      {
        dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.InactiveTabGradient.StartColor = _Start;
        dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.InactiveTabGradient.EndColor = _End;
        dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.InactiveTabGradient.TextColor = _Text;
        dockPanel.Theme.Skin.DockPaneStripSkin.DocumentGradient.InactiveTabGradient.LinearGradientMode = _Verlauf;
        dockPanel.Refresh();
      }
      catch (Exception Ex)
      {
        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 0.3", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

    }

    /// <summary>
    /// Reads the DockPanel colour set from the registry and applies it through _Color. The stored
    /// integers are full ARGB values, so Color.FromArgb also takes the alpha channel from them.
    /// </summary>
    private void _PanelLayout()
    {
      try
      {
        // Registry.GetValue returns the given default when the value is missing, and null when the
        // key is missing; Convert.ToInt32(null) gives 0. Either way the colour becomes
        // Color.FromArgb(0), which is fully transparent black.
        int _StartColor = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "DockPanel", "Start", 0));
        int _EndColor = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "DockPanel", "End", 0));
        int _ForeColor = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "DockPanel", "ForeColor", 0));
        // A missing gradient value falls back to the text "Vertical", which is then mapped by
        // RBSettings.Verlauf.
        string _VerlaufText = Convert.ToString(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "DockPanel", "Verlauf", "Vertical"));
        var _Verlauf = _SettingsRB.Verlauf(_VerlaufText);

        Color _c1 = Color.FromArgb(_StartColor);
        Color _c2 = Color.FromArgb(_EndColor);
        Color _c3 = Color.FromArgb(_ForeColor);

        _Color(_c1, _c2, _c3, _Verlauf);
      }
      catch (Exception Ex)
      {
        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 0.4", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same steps as _PanelLayout, but for the ActiveRegister key, feeding _ActiveColor.
    /// </summary>
    private void _RegisterActive()
    {
      try
      {
        int _StartActive = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "ActiveRegister", "Start", 0));
        int _EndActive = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "ActiveRegister", "End", 0));
        int _ForeActive = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "ActiveRegister", "ForeColor", 0));
        string _VerlaufText = Convert.ToString(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "ActiveRegister", "Verlauf", "Vertical"));
        var _Verlauf = _SettingsRB.Verlauf(_VerlaufText);

        Color _c1 = Color.FromArgb(_StartActive);
        Color _c2 = Color.FromArgb(_EndActive);
        Color _c3 = Color.FromArgb(_ForeActive);

        _ActiveColor(_c1, _c2, _c3, _Verlauf);
      }
      catch (Exception Ex)
      {
        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 0.5", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same steps for the InActiveRegister key, feeding _InActiveColor.
    /// </summary>
    private void _RegisterInActive()
    {
      try
      {
        int _StartInActive = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "InActiveRegister", "Start", 0));
        int _EndInActive = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "InActiveRegister", "End", 0));
        int _ForeInActive = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "InActiveRegister", "ForeColor", 0));
        string _VerlaufText = Convert.ToString(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "InActiveRegister", "Verlauf", "Vertical"));
        var _Verlauf = _SettingsRB.Verlauf(_VerlaufText);

        Color _c1 = Color.FromArgb(_StartInActive);
        Color _c2 = Color.FromArgb(_EndInActive);
        Color _c3 = Color.FromArgb(_ForeInActive);

        _InActiveColor(_c1, _c2, _c3, _Verlauf);
      }
      catch (Exception Ex)
      {
        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 0.6", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Stores the login identity. Child windows receive _Benutzer and _Key only when they are
    /// created, so windows that are already open are not told about a later change.
    /// </summary>
    internal void Schluessel_Uebergeben(string BenutzerName, int Schluessel)
    {
      try
      {
        _Full = _passing._IsFull();
        _Benutzer = BenutzerName; //übergabe string
        _Key = Schluessel;        //übergabe int
      }
      catch (Exception Ex)
      {
        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 0.7", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Seeds default colour values on the first run, then applies all three colour sets in a fixed
    /// order.
    /// </summary>
    private void _Grunddaten_holen()
    {
      try
      {
        using Microsoft.Win32.RegistryKey _rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\" + "DockPanel");
        using Microsoft.Win32.RegistryKey _rkActive = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\" + "ActiveRegister");
        using Microsoft.Win32.RegistryKey _rkInActive = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\" + "InActiveRegister");

        // If any one of the three keys is missing, all three sets are rewritten with defaults.
        // This overwrites customised values in the keys that did exist.
        if (_rk == null || _rkActive == null || _rkInActive == null)
        {
          // Stored as DWORD so that _PanelLayout and the two register methods read them back as
          // signed ints for Color.FromArgb.
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "DockPanel", "Start", -8323073, Microsoft.Win32.RegistryValueKind.DWord);     //Start
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "DockPanel", "End", -16777152, Microsoft.Win32.RegistryValueKind.DWord);      //End
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "DockPanel", "ForeColor", -2039584, Microsoft.Win32.RegistryValueKind.DWord);//ForeColor
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + @"\DockPanel", "Verlauf", "Vertikal");

          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "ActiveRegister", "Start", -4128832, Microsoft.Win32.RegistryValueKind.DWord);  //Start
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "ActiveRegister", "End", -32513, Microsoft.Win32.RegistryValueKind.DWord);    //End
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "ActiveRegister", "ForeColor", -16777216, Microsoft.Win32.RegistryValueKind.DWord);  //ForeColor
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "ActiveRegister", "Verlauf", "Vertikal");

          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "InActiveRegister", "Start", -2039584, Microsoft.Win32.RegistryValueKind.DWord);  //Start
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "InActiveRegister", "End", -4128832, Microsoft.Win32.RegistryValueKind.DWord);    //End
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "InActiveRegister", "ForeColor", -16777152, Microsoft.Win32.RegistryValueKind.DWord);  //ForeColor
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "InActiveRegister", "Verlauf", "Vertikal");
        }

        // Runs after seeding, so the very first start already paints with the default colours.
        _PanelLayout();
        _RegisterActive();
        _RegisterInActive();
      }
      catch (Exception Ex)
      {
        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 1.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Lets the user locate the tool database. The chosen path goes into the UsersDatabase registry
    /// key and is shown in the status bar; cancelling the dialog ends the application.
    /// </summary>
    internal void DBLaden()
    {
      try
      {
        OpenFileDialog _fd = new OpenFileDialog();
        _fd.Title = "Datenbank suchen ''RBToolstewardV2014Deu''...";
        _fd.Filter = "Access | RBToolstewardV2014Deu.mdb";
        _fd.FileName = "RBToolstewardV2014Deu.mdb";

        if (_fd.ShowDialog() == DialogResult.OK)
        {
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "UsersDatabase", "PlaceOfDBTool", _fd.FileName);
          lblPfad.Text = _fd.FileName;
        }
        else
        {
          MessageBox.Show("''Outils de Mesure 2020'' wird nun beendet.", "Programm wird beendet!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          // Application.Exit closes the forms but returns, so control continues in the caller;
          // _LoadDataBase and mdi_Main_Load then rely on IsDisposed to stop.
          Application.Exit();
        }

      }
      catch (Exception Ex)
      {
        MessageBox.Show(Ex.Message.ToString(), "frm_Main 1.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Logs in the current Windows account. Benutzer and Schluessel are loaded from Users, the
    /// lowercased account name is looked up in a view sorted by Benutzer, and the result chooses
    /// between new-user setup, a normal login and the unknown-user dialog.
    /// </summary>
    private void AutoStart()
    {
      try
      {
        int _Record = 0;
        string _EnvUserName = Environment.UserName.ToLower();
        int _FoundResults = 0;
        short _Schluessel = 0;
        DataView view = null;

        using OleDbConnection _myConnection = new OleDbConnection(_passing.DBPfadMandant());
        using OleDbDataAdapter _da = new OleDbDataAdapter();
        _da.SelectCommand = new OleDbCommand("SELECT Benutzer, Schluessel FROM Users", _myConnection);

        DataTable _Users = new DataTable("Users");
        _myConnection.Open();
        _da.Fill(_Users);
        _myConnection.Close();

        view = new DataView(_Users);
        view.Sort = "Benutzer";
        // Find returns the index of the match in the sorted view, or -1. _FoundResults and _Record
        // are filled by the same lookup and therefore hold the same index.
        _FoundResults = view.Find(_EnvUserName);
        int _count = _Users.Rows.Count;

        _Record = view.Find(_EnvUserName);

        // An empty Users table opens UserForm modally in new-user mode and returns without setting
        // _Benutzer or _Key. _LoadKey then carries on with a null name and key 0, so no key-based
        // menu changes apply.
        if (_count == 0)
        {
          UserForm _new = new UserForm { StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedToolWindow, _isNewUser = true };
          _new.ShowDialog();
          return;
        }
        else if (_Record != -1)
        {
          Cursor = Cursors.AppStarting;
          // Schluessel is read as Int16. A value of 0 counts as a broken entry: a message is shown
          // and the login stops with the key still unset.
          _Schluessel = Convert.ToInt16(view[_FoundResults].Row["Schluessel"]);

          if (_Schluessel == 0)
          {
            MessageBox.Show("Falscher Eintrag in der Datenbank!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;

          }

          // The display name is the lowercased account with its first letter upper-cased; for
          // example "jdoe" becomes "Jdoe".
          Schluessel_Uebergeben(_EnvUserName[0].ToString().ToUpper() + _EnvUserName.Substring(1), _Schluessel);

        }
        else
        {
          // Unknown account: frm_Start is shown modally with this form, and afterwards _Zugang
          // decides between a session without a user entry and ending the application.
          this.Cursor = Cursors.Default;
          MessageBox.Show("Es wurde kein Benutzer ''" + Environment.UserName + "'' gefunden.", "Kein Benutzer gefunden!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          frm_Start _Start = new frm_Start(this);
          _Start.ShowDialog();

          if (_Zugang)
          {
            // The fallback login uses the raw Windows account name (not re-cased) and key 3. Key 3
            // enables every key-gated item in _LoadKey, although _StartOhneUser disables the
            // top-level menus right after.
            Schluessel_Uebergeben(Environment.UserName, 3);
            _StartOhneUser();
          }
          else
          {
            //Wenn keine eintrag in der Datenbank vorhanden ist
            Application.Exit();
          }
        }
        // Only the found and unknown-user branches get here; the empty-table and key-0 returns
        // leave the cursor as it is.
        Cursor = Cursors.Default;

      }
      catch (Exception Ex)
      {
        // Errors are shown as warnings only, and loading continues in _LoadKey.
        MessageBox.Show(Ex.Message.ToString(), "frm_Main 1.2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Writes a login ("In") row into LogFile with the user, the short date and the short time as
    /// text. The INSERT runs through the adapter's Fill, which executes the command; the DataTable
    /// receives no rows.
    /// </summary>
    private void CSharp_Datei_schreiben()
    {
      try
      {

        using OleDbConnection _myConnection = new OleDbConnection(_passing.DBPfadMandant());
        _myConnection.Open();
        using OleDbDataAdapter _da = new OleDbDataAdapter();
        _da.SelectCommand = new OleDbCommand("INSERT INTO LogFile(Nutzer, Aktion, Datum, Zeit) VALUES(?, 'In', ?, ?)", _myConnection);
        // A null user name, as after the empty-Users path, is written as an empty string.
        _da.SelectCommand.Parameters.AddWithValue("@Nutzer", _Benutzer ?? string.Empty);
        _da.SelectCommand.Parameters.AddWithValue("@Datum", DateTime.Now.ToShortDateString());
        _da.SelectCommand.Parameters.AddWithValue("@Zeit", DateTime.Now.ToShortTimeString());

        DataTable dataTable = new DataTable("LogFile");

        _da.Fill(dataTable);
        _myConnection.Close();

      }
      catch (Exception Ex)
      {
        // This HResult is handled as missing write permission for the working directory and ends
        // the application; any other error is only shown.
        if (Ex.HResult == -2147467259)
        {
          MessageBox.Show("Ihnen fehlen die Dateirechte für den den u.g. Ordner\n\n" + Environment.CurrentDirectory + "\n\nDie Anwendung wird beendet ! ! !", "Keine Schreibrechte.../frm_Main 1.3", MessageBoxButtons.OK, MessageBoxIcon.Error);
          Application.Exit();
        }
        else
        {
          MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 1.4", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// Checks that the user, action-log and document databases exist, and ends the application if
    /// any one is missing. The tool database must also exist, otherwise the user is asked to locate
    /// it through DBLaden. The dock panel becomes visible only after these checks.
    /// </summary>
    private void _LoadDataBase(object sender, EventArgs e)
    {
      try
      {
        UseWaitCursor = true;

        // The user-database check also caches the connection string in _DBConnection.
        if (File.Exists(_passing._PfadDBUser))
        {
          _DBConnection = _passing.DBPfadMandant();
        }
        else
        {
          MessageBox.Show("Datenbank ''Benutzer2014A.mdb'' nicht vorhanden.\nDas Programm wird beendet!", "Datenbank nicht gefunden!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          Application.Exit();
          // Returning right after Exit matters: Exit does not stop this method, and mdi_Main_Load
          // checks IsDisposed to skip the login.
          return;
        }

        if (!File.Exists(_passing._PfadDBActionLog))
        {
          MessageBox.Show("Datenbank ''ActionLog.mdb'' nicht vorhanden.\nDas Programm wird beendet!", "Datenbank nicht gefunden!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          Application.Exit();
          return;
        }

        if (!File.Exists(_passing._PfadDBDocuments))
        {
          MessageBox.Show("Datenbank ''DBODMFiles2016.mdb'' nicht vorhanden.\nDas Programm wird beendet!", "Datenbank nicht gefunden!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          Application.Exit();
          return;
        }

        // A tool path that is not an existing file leads to the locate dialog; a found path is
        // shown in the status bar.
        if (File.Exists(_passing._PfadDBTool) && _passing._PfadDBTool != string.Empty && _passing._PfadDBTool != null)
        {
          lblPfad.Text = _passing._PfadDBTool;
        }
        else
        {
          MessageBox.Show("Bitte laden Sie die Datenbank ''RBToolstewardV2014Deu.mdb''.", "Datenbank ''RBToolstewardV2014Deu.mdb'' suchen...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          DBLaden();
        }

        dockPanel.Visible = true;

      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "frm_Main 2.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Performs the login, writes the login row and fills the status bar, then gates the menus by
    /// _Key before the stored windows are reopened.
    /// </summary>
    private void _LoadKey(object sender, EventArgs e)
    {
      try
      {
        UseWaitCursor = true;

        AutoStart();
        // AutoStart's Application.Exit closes and disposes this window: no login row then
        if (IsDisposed) return;
        CSharp_Datei_schreiben();
        int _Splitt = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "mdi_Window", "Splitt", 150));

        tSSUser.Text = _Benutzer;
        tSSKey.Text = _Key.ToString();
        tSSDate.Text = DateTime.Now.ToLongDateString();
        tSSTime.Text = DateTime.Now.ToLongTimeString();

        // Key 1 loses the user menu, the database menu and the console. Key 2 gains tool backup
        // and restore. Key 3 gains every backup and restore item, the user menu and the console.
        // Any other value, such as 0, leaves the designer defaults, where the user item, the
        // backup and restore subitems and the module item start disabled.
        if (_Key == 1)
        {
          TSMI_Benutzer.Enabled = false;
          TSMI_Datenbanken.Enabled = false;
          consoleTSMI.Enabled = false;
        }
        if (_Key == 2)
        {
          TSMI_Benutzer.Enabled = false;
          TSMI_SicherungTools.Enabled = true;
          TSMI_RueckSicherungTools.Enabled = true;
          consoleTSMI.Enabled = false;
        }
        if (_Key == 3)
        {
          TSMI_Benutzer.Enabled = true;
          TSMI_SicherungTools.Enabled = true;
          TSMI_SicherungUser.Enabled = true;

          TSMI_RueckSicherungTools.Enabled = true;
          TSMI_RueckSicherungUser.Enabled = true;
          consoleTSMI.Enabled = true;
        }

        // Windows are reopened only after the menus are gated. The restore calls the click
        // handlers directly, and these do not check whether their menu item is enabled.
        CallWindow(sender, e);

        UseWaitCursor = false;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "frm_Main 2.1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Reopens the document windows listed under the ModulWindow registry key, then brings the
    /// saved active window to the front. The values are named "0", "1", … and hold form names as
    /// written by mdi_Main_FormClosing.
    /// </summary>
    private void CallWindow(object sender, EventArgs e)
    {
      try
      {
        // Holds an empty string when nothing was saved. The text "null" written at shutdown when
        // no document was active matches no case below.
        string _ActiveWindow = Convert.ToString(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "SetModulWindow", "Active", string.Empty));

        int _Anzahl;
        string _Fenster = string.Empty;

        using Microsoft.Win32.RegistryKey _rkModul = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\" + "ModulWindow");
        if (_rkModul != null)
        {
          // ValueCount gives the number of saved windows; for example, three values set the bar
          // range to 0..2, so the last index fills it.
          _Anzahl = _rkModul.ValueCount;
          progressBarLoad.Maximum = (_Anzahl - 1);
        }
        else
          _Anzahl = 0;

        //Es wird das Modul vorgehalten
        moduleToolStripMenuItem_Click(sender, e);

        for (int i = 0; i < _Anzahl; i++)
        {
          progressBarLoad.Value = i;

          // Values are read by index, so the order they were written in is the reopen order. A
          // missing index yields "NULL", which matches no case.
          _Fenster = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "ModulWindow", i.ToString(), "NULL").ToString();
          if (_Fenster != null)
          {
            // Names not listed here are skipped; the module panel has already been opened before
            // the loop.
            switch (_Fenster)
            {
              case "frm_Messtool":
                TSMI_Messwerkzeuge_Click(sender, e);
                break;

              case "frm_Spezialtool":
                TSMI_Spezialwerkzeuge_Click(sender, e);
                break;

              case "frm_Versandanweisungen":
                versandanweisungToolStripMenuItem_Click(sender, e);
                break;

              case "UserForm":
                TSMI_Benutzer_Click(sender, e);
                break;

              case "frm_Werkzeugentnahme":
                werkzeugentnahmeToolStripMenuItem_Click(sender, e);
                break;

              case "frm_Colors":
                layoutToolStripMenuItem_Click(sender, e);
                break;

              case "frm_DSTool":
                TSMI_SicherungTools_Click(sender, e);
                break;

              case "frm_DSUser":
                TSMI_SicherungUser_Click(sender, e);
                break;

              case "frm_Feedback":
                feedbackToolStripMenuItem_Click(sender, e);
                break;
            }
          }
        }

        // The saved active window is brought forward through its field, which the loop above set
        // when it opened that form.
        if (_ActiveWindow != null)
        {
          switch (_ActiveWindow)
          {
            case "UserForm":
              _userForm.BringToFront();
              break;

            case "frm_Messtool":
              _frmMessTool.BringToFront();
              break;

            case "frm_Spezialtool":
              _frmSpezialTools.BringToFront();
              break;

            case "frm_Versandanweisungen":
              _frmVA.BringToFront();
              break;

            case "frm_Werkzeugentnahme":
              _frmWerkzeugentnahme.BringToFront();
              break;

            case "frm_Colors":
              _frmColor.BringToFront();
              break;

            case "frm_DSTool":
              _frmDSTool.BringToFront();
              break;

            case "frm_DSUser":
              _frmDSUser.BringToFront();
              break;

            case "frm_Feedback":
              _feedback.BringToFront();
              break;
          }
        }

        // Hidden once loading is done; nothing in this form shows the bar again.
        progressBarLoad.Visible = false;
      }
      catch (Exception Ex)
      {
        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 2.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Copies the compiled help file from the working directory into a subfolder of the RBSettings
    /// path, creating the folder when needed. It copies again whenever the two last-write times
    /// differ. Any failure is silently ignored.
    /// </summary>
    private void _CopyHLP(object sender, EventArgs e)
    {
      try
      {
        //##############################################################
        //## Neuer Pfad: OutilDeMesure2020
        //## Datum:13.08.2019
        RBSettings _rb = new RBSettings();
        string _Path = _rb._Path;
        string _HLPQuelle = Environment.CurrentDirectory + @"\OdMHlp2019.chm";
        string _HLPZiel = _Path + @"\OutilDeMesure2020\OdMHlp2019.chm";
        FileInfo _Quelle = new FileInfo(_HLPQuelle);
        FileInfo _Ziel = new FileInfo(_HLPZiel);

        if (Directory.Exists(_Path + @"\OutilDeMesure2020") == false)
        {
          Directory.CreateDirectory(_Path + @"\OutilDeMesure2020");
          File.Copy(_HLPQuelle, _HLPZiel, true);
        }
        else if (File.Exists(_HLPZiel) == false)
        {
          File.Copy(_HLPQuelle, _HLPZiel, true);
        }
        else
        {
          // The copy runs on any difference, so an older source file also replaces a newer target.
          if (_Quelle.LastWriteTime != _Ziel.LastWriteTime)
          {
            File.Copy(_HLPQuelle, _HLPZiel, true);
          }
        }
      }

      catch (Exception)
      {
        return;
      }
    }

    /// <summary>
    /// Load order: colours, then the database checks, then the login and menu gating, then the help
    /// copy. The login runs only after the database files were found, because AutoStart queries the
    /// user database.
    /// </summary>
    private void mdi_Main_Load(object sender, EventArgs e)
    {
      try
      {
        this.UseWaitCursor = true;
        _Grunddaten_holen();
        _LoadDataBase(sender, e);
        // A missing database ends the program there (Application.Exit disposes this window)
        if (IsDisposed) return;
        _LoadKey(sender, e);
        _CopyHLP(sender, e);

        this.UseWaitCursor = false;
      }
      catch (OleDbException ex)
      {
        // An OLE DB connection error ends the application; other exceptions are only shown, and
        // the window stays open.
        Cursor = Cursors.Default;
        MessageBox.Show(ex.Message.ToString() + "\n\nDie Anwendung wird beendet!", "Fehler in der Verbindung.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        Application.Exit();
      }
      catch (Exception ex)
      {
        Cursor = Cursors.Default;
        MessageBox.Show(ex.Message.ToString(), "frm_Main 2.3");
      }
    }

    /// <summary>
    /// After the window is shown, Newsflow is opened modally when Newsflow.rtf in the working
    /// directory was last written today. The dates are compared as short date strings.
    /// </summary>
    private void mdi_Main_Shown(object sender, EventArgs e)
    {
      try
      {
        string _DateiNewsflowFile = Environment.CurrentDirectory + @"\Newsflow.rtf";
        bool _FilePath = File.Exists(_DateiNewsflowFile);
        // GetLastWriteTime does not throw for a missing file, so the date test can run before the
        // existence flag is checked.
        string getDatum = File.GetLastWriteTime(_DateiNewsflowFile).ToShortDateString();

        if (getDatum == DateTime.Now.ToShortDateString())
        {
          if (_FilePath == true)
          {
            newsflowToolStripMenuItem_Click(sender, e);
          }
        }

      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message.ToString(), "frm_Main 2.4");
      }
    }

    /// <summary>
    /// Writes the logout ("Out") row. It then replaces the ModulWindow key with the names of the
    /// open documents in dock order and records the active document under SetModulWindow, for
    /// CallWindow on the next start.
    /// </summary>
    private void mdi_Main_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        using OleDbConnection _myConnection = new OleDbConnection(_passing.DBPfadMandant());

        using OleDbDataAdapter _da = new OleDbDataAdapter();
        _da.SelectCommand = new OleDbCommand("INSERT INTO LogFile(Nutzer, Aktion, Datum, Zeit) VALUES(?, 'Out', ?, ?)", _myConnection);
        _da.SelectCommand.Parameters.AddWithValue("@Nutzer", _Benutzer ?? string.Empty);
        _da.SelectCommand.Parameters.AddWithValue("@Datum", DateTime.Now.ToShortDateString());
        _da.SelectCommand.Parameters.AddWithValue("@Zeit", DateTime.Now.ToShortTimeString());

        DataTable dataTable = new DataTable("LogFile");
        _myConnection.Open();
        _da.Fill(dataTable);
        _myConnection.Close();

        // The whole key is closed and deleted first, so that entries from an earlier session with
        // more windows do not remain.
        Microsoft.Win32.RegistryKey _rkModul = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"ValdeTix\OutilsDeMesure\" + "ModulWindow");
        if (_rkModul != null)
        {
          _rkModul.Close();
          Microsoft.Win32.Registry.CurrentUser.DeleteSubKey(@"ValdeTix\OutilsDeMesure\" + "ModulWindow");
        }

        for (int i = 0; i < dockPanel.DocumentsCount; i++)
        {
          // The index becomes the value name; for example, two documents write "0" and "1".
          // Form.Name is the text that CallWindow matches against.
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "ModulWindow", i.ToString(), dockPanel.DocumentsToArray()[i].DockHandler.Form.Name.ToString());
        }

        if (dockPanel.ActiveDocument != null)
        {
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "SetModulWindow", "Active", dockPanel.ActiveDocument.DockHandler.Form.Name.ToString());
        }
        else
        {
          // The literal "null" matches no case in CallWindow, so no window is brought forward on
          // the next start.
          Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\" + "SetModulWindow", "Active", "null");
        }

      }
      catch (Exception ex)
      {
        // Errors are swallowed and e.Cancel is never set, so the window always closes.
        int countException = ex.HResult;
      }
    }

    /// <summary>
    /// Application.Exit closes every form, which runs mdi_Main_FormClosing and its logout row.
    /// </summary>
    private void exitToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Application.Exit();
    }

    /// <summary>
    /// Single-instance pattern shared by the dockable child windows: build the window, hand over
    /// the login, show it docked into dockPanel and hook Closed; if it already exists, bring it
    /// forward instead. UserForm receives only the name.
    /// </summary>
    private void TSMI_Benutzer_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        if (_userForm == null)
        {
          _userForm = new UserForm();
          _userForm.Schluessel_Uebergeben(_Benutzer);
          _userForm.Show(dockPanel);
          _userForm.Closed += _userForm_Closed;

          Cursor = Cursors.Default;
        }
        else
        {
          _userForm.BringToFront();
          Cursor = Cursors.Default;
        }
      }
      catch (Exception Ex)
      {
        Cursor = Cursors.Default;

        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 2.6", MessageBoxButtons.OK, MessageBoxIcon.Error);
        Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Clearing the field lets the next click build a fresh window.
    /// </summary>
    private void _userForm_Closed(object sender, EventArgs e)
    {
      try
      {
        _userForm = null;
      }
      catch (Exception Ex)
      {
        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Minimising only shows the tray balloon. Clicking the tray icon restores the window
    /// maximised.
    /// </summary>
    private void mdi_Main_SizeChanged(object sender, EventArgs e)
    {
      if (WindowState == FormWindowState.Minimized)
        nIcon1.ShowBalloonTip(20);
    }

    /// <summary>
    /// Opens the help file whose path comes from RBSettings, at its introduction page. Errors such
    /// as a missing file are ignored.
    /// </summary>
    private void hilfeToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        //####################################################
        // HTML - Hilfe aufrufen
        //####################################################

        RBSettings _rbs = new RBSettings();
        string _hlpfile = _rbs._HelpFile();
        Help.ShowHelp(this, _hlpfile, "1_Einleitung.htm");
      }
      catch (Exception) { }
    }

    /// <summary>
    /// Opens Handbuch.pdf, relative to the working directory, with its associated program. If that
    /// throws a Win32Exception and the file exists, it retries with xdg-open; otherwise the error
    /// text and the file name are shown.
    /// </summary>
    private void handbuchPDFToolStripMenuItem_Click(object sender, EventArgs e)
    {
      String file = "Handbuch.pdf";

      try
      {
        try
        {
          System.Diagnostics.Process.Start(file);
        }
        catch (System.ComponentModel.Win32Exception) when (System.IO.File.Exists(file))
        {
          // Mono übergibt Dokumente nicht an das System
          System.Diagnostics.Process.Start("xdg-open", "\"" + file + "\"");
        }
      }
      catch (System.ComponentModel.Win32Exception noAppErr)
      {
        Cursor = Cursors.Default;
        MessageBox.Show(noAppErr.Message.ToString() + "\n''" + file + "''", "Fehler in der Anwendung.../frm_Main 4.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception Ex)
      {
        Cursor = Cursors.Default;
        MessageBox.Show(Ex.Message.ToString(), "Fehler in der Anwendung.../frm_Main 3.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Feedback window, using the same single-instance pattern but without login data.
    /// </summary>
    private void feedbackToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        if (_feedback == null)
        {
          _feedback = new frm_Feedback();
          _feedback.Show(dockPanel);
          _feedback.Closed += _feedback_Closed;

          Cursor = Cursors.Default;
        }
        else
        {
          _feedback.BringToFront();
          Cursor = Cursors.Default;
        }
      }
      catch (Exception Ex)
      {
        Cursor = Cursors.Default;

        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 3.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
        Cursor = Cursors.Default;
      }
    }

    private void _feedback_Closed(object sender, EventArgs e)
    {
      try
      {
        _feedback = null;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Colour settings window, single instance; it receives this form.
    /// </summary>
    private void layoutToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        if (_frmColor == null)
        {
          _frmColor = new frm_Colors(this);
          _frmColor.Show(dockPanel);
          _frmColor.Closed += _frmColor_Closed;

          Cursor = Cursors.Default;
        }
        else
        {
          _frmColor.BringToFront();
          Cursor = Cursors.Default;
        }
      }
      catch (Exception Ex)
      {
        Cursor = Cursors.Default;

        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 3.3", MessageBoxButtons.OK, MessageBoxIcon.Error);
        Cursor = Cursors.Default;
      }
    }

    private void _frmColor_Closed(object sender, EventArgs e)
    {
      try
      {
        _frmColor = null;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Measuring tool window. It receives this form, then the login name and key right after
    /// construction and before Show.
    /// </summary>
    private void TSMI_Messwerkzeuge_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;

        if (_frmMessTool == null)
        {
          _frmMessTool = new frm_Messtool(this);
          _frmMessTool._Schluessel(_Benutzer, _Key);
          _frmMessTool.Show(dockPanel);
          _frmMessTool.Closed += _frmMessTool_Closed;

          Cursor = Cursors.Default;
        }
        else
        {
          _frmMessTool.BringToFront();
          Cursor = Cursors.Default;
        }
      }
      catch (Exception Ex)
      {
        Cursor = Cursors.Default;

        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 3.4", MessageBoxButtons.OK, MessageBoxIcon.Error);
        Cursor = Cursors.Default;
      }
    }

    private void _frmMessTool_Closed(object sender, EventArgs e)
    {
      try
      {
        _frmMessTool = null;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Special tools window, with the same steps and login hand-over as the measuring tool window.
    /// </summary>
    private void TSMI_Spezialwerkzeuge_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        if (_frmSpezialTools == null)
        {
          _frmSpezialTools = new frm_Spezialtool(this);
          _frmSpezialTools._Schluessel(_Benutzer, _Key);
          _frmSpezialTools.Show(dockPanel);
          _frmSpezialTools.Closed += _frmSpezialTool_Closed;

          Cursor = Cursors.Default;
        }
        else
        {
          _frmSpezialTools.BringToFront();
          Cursor = Cursors.Default;
        }
      }
      catch (Exception Ex)
      {
        Cursor = Cursors.Default;

        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 3.5", MessageBoxButtons.OK, MessageBoxIcon.Error);
        Cursor = Cursors.Default;
      }
    }

    private void _frmSpezialTool_Closed(object sender, EventArgs e)
    {
      try
      {
        _frmSpezialTools = null;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Same pattern for frm_Versandanweisungen. No designer menu item is wired to this handler; it
    /// is reached through VAWindow and CallWindow.
    /// </summary>
    private void versandanweisungToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        if (_frmVA == null)
        {
          _frmVA = new frm_Versandanweisungen(this);
          _frmVA._Schluessel(_Benutzer, _Key);
          _frmVA.Show(dockPanel);
          _frmVA.Closed += _frmVA_Closed;

          Cursor = Cursors.Default;
        }
        else
        {
          _frmVA.BringToFront();
          Cursor = Cursors.Default;
        }
      }
      catch (Exception Ex)
      {
        Cursor = Cursors.Default;
        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 3.6", MessageBoxButtons.OK, MessageBoxIcon.Error);

        Cursor = Cursors.Default;
      }
    }

    private void _frmVA_Closed(object sender, EventArgs e)
    {
      try
      {
        _frmVA = null;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Backup window for the tool database, single instance, with no login data passed.
    /// </summary>
    private void TSMI_SicherungTools_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        if (_frmDSTool == null)
        {
          _frmDSTool = new frm_DSTool();
          _frmDSTool.Show(dockPanel);
          _frmDSTool.Closed += _frmDSTool_Closed;

          Cursor = Cursors.Default;
        }
        else
        {
          _frmDSTool.BringToFront();
          Cursor = Cursors.Default;
        }
      }
      catch (Exception Ex)
      {
        Cursor = Cursors.Default;

        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 4.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
        Cursor = Cursors.Default;
      }
    }

    private void _frmDSTool_Closed(object sender, EventArgs e)
    {
      try
      {
        _frmDSTool = null;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Backup window for the user database, with the same pattern as the tool backup.
    /// </summary>
    private void TSMI_SicherungUser_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        if (_frmDSUser == null)
        {
          _frmDSUser = new frm_DSUser();
          _frmDSUser.Show(dockPanel);
          _frmDSUser.Closed += _frmDSUser_Closed;

          Cursor = Cursors.Default;
        }
        else
        {
          _frmDSUser.BringToFront();
          Cursor = Cursors.Default;
        }
      }
      catch (Exception Ex)
      {
        Cursor = Cursors.Default;
        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 4.1", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void _frmDSUser_Closed(object sender, EventArgs e)
    {
      try
      {
        _frmDSUser = null;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Modal info dialog with login data. It is disposed explicitly because a form shown with
    /// ShowDialog is not disposed when it closes.
    /// </summary>
    private void TSMI_Info_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      frm_About _About = new frm_About();
      _About._Schluessel(_Benutzer, _Key);
      _About.ShowDialog();
      _About.Dispose();

      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Closes an open measuring tool window before the modal restore dialog runs. Its Closed
    /// handler clears _frmMessTool, so the next menu click builds a new window.
    /// </summary>
    private void TSMI_RueckSicherungTools_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;

      if (_frmMessTool != null)
      {
        _frmMessTool.Close();
      }

      frm_DRTool drt = new frm_DRTool();
      drt.ShowDialog();
      drt.Dispose();
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Modal restore of the user database; no child windows are closed first.
    /// </summary>
    private void TSMI_RueckSicherungUser_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      frm_DRUser dru = new frm_DRUser();
      dru.ShowDialog();
      dru.Dispose();
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// This runs each time the menu opens, so keys below 3 lose these items again even if something
    /// else enabled them; key 2 keeps the tool restore that _LoadKey grants it.
    /// </summary>
    private void TSMI_Datenbanken_DropDownOpened(object sender, EventArgs e)
    {
      if (_Key < 3)
      {
        TSMI_SicherungUser.Enabled = false;
        TSMI_RueckSicherungTools.Enabled = _Key == 2;
        TSMI_RueckSicherungUser.Enabled = false;
      }
    }

    /// <summary>
    /// Modal database connection dialog, reachable from both the help menu and the tray menu.
    /// </summary>
    private void datenbankenToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      frm_DatabaseConnection _frmDB = new frm_DatabaseConnection();
      _frmDB.ShowDialog();
      _frmDB.Dispose();

      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Single-instance window for Baustellenversorgung, with the same login hand-over as the
    /// measuring tool window.
    /// </summary>
    private void werkzeugentnahmeToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        if (_frmWerkzeugentnahme == null)
        {
          _frmWerkzeugentnahme = new frm_Werkzeugentnahme(this);
          _frmWerkzeugentnahme._Schluessel(_Benutzer, _Key);
          _frmWerkzeugentnahme.Show(dockPanel);
          _frmWerkzeugentnahme.Closed += _frmWerkzeugentnahme_Closed;

          Cursor = Cursors.Default;
        }
        else
        {
          _frmWerkzeugentnahme.BringToFront();
          Cursor = Cursors.Default;
        }
      }
      catch (Exception Ex)
      {
        Cursor = Cursors.Default;
        MessageBox.Show(Ex.Message, "Fehler in der Anwendung.../frm_Main 4.4", MessageBoxButtons.OK, MessageBoxIcon.Error);
        Cursor = Cursors.Default;
      }
    }

    private void _frmWerkzeugentnahme_Closed(object sender, EventArgs e)
    {
      try
      {
        _frmWerkzeugentnahme = null;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Opens the module panel once, at the dock state from RBSettings.Module(), and sizes both side
    /// dock areas to the stored width plus 4. With no stored value the default 230 gives 234; a
    /// stored 0 gives 200 and then 204. Unlike the other windows, nothing happens when it is
    /// already open, and errors are swallowed.
    /// </summary>
    private void moduleToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        int _Left = Convert.ToInt16(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ValdeTix\OutilsDeMesure\SetModulWindow", "Width", 230));
        if (_Left == 0)
          _Left = 200;

        if (_frmModule == null)
        {
          _frmModule = new frm_Module(this);
          _frmModule.Show(dockPanel, _SettingsRB.Module());
          dockPanel.DockLeftPortion = _Left + 4;
          dockPanel.DockRightPortion = _Left + 4;
          _frmModule.Schluessel_Uebergeben(_Benutzer, _Key);
          _frmModule.Closed += _frmModule_Closed;

          // For a user admitted through frm_Start, the tools, special tools, shipping and layout
          // buttons of the panel are disabled.
          if (_Zugang == true)
          {
            _frmModule.bnt_Werkzeuge.Enabled = false;
            _frmModule.bnt_Spezialwerkzeuge.Enabled = false;
            _frmModule.bnt_Versandanweisung.Enabled = false;
            _frmModule.bnt_Layout.Enabled = false;
          }
        }
      }
      catch (Exception) { }
    }

    private void _frmModule_Closed(object sender, EventArgs e)
    {
      try
      {
        _frmModule = null;
      }
      catch
      {
      }
    }

    /// <summary>
    /// The module item is enabled only while the panel is closed; this is checked again each time
    /// the menu opens.
    /// </summary>
    private void toolStripMenuAnsicht_DropDownOpening(object sender, EventArgs e)
    {
      if (_frmModule == null)
      {
        TSMI_Module.Enabled = true;
      }
      else
      {
        TSMI_Module.Enabled = false;
      }
    }

    /// <summary>
    /// Forwards to the main menu handler, so both items behave the same.
    /// </summary>
    private void layoutToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      layoutToolStripMenuItem_Click(sender, e);
    }

    private void feedbackToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      feedbackToolStripMenuItem_Click(sender, e);
    }

    private void infoToolStripMenuItem_Click(object sender, EventArgs e)
    {
      TSMI_Info_Click(sender, e);
    }

    private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      Application.Exit();
    }

    private void datenbankenToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      datenbankenToolStripMenuItem_Click(sender, e);
    }

    private void meßwerkzeugeToolStripMenuItem_Click(object sender, EventArgs e)
    {
      TSMI_Messwerkzeuge_Click(sender, e);
    }

    /// <summary>
    /// Driven by the one-second timer set in the designer; on any failure the date label is
    /// disabled.
    /// </summary>
    private void tiTiDa_Tick(object sender, EventArgs e)
    {
      try
      {
        tSSDate.Text = DateTime.Now.ToLongDateString();
        tSSTime.Text = DateTime.Now.ToLongTimeString();
      }
      catch
      {
        tSSDate.Enabled = false;
      }
    }

    /// <summary>
    /// A tray icon click restores the window maximised and makes it visible.
    /// </summary>
    private void nIcon1_Click(object sender, EventArgs e)
    {
      WindowState = FormWindowState.Maximized;
      Visible = true;
    }

    /// <summary>
    /// Modal console dialog; it receives this form and the user name and is disposed after closing.
    /// </summary>
    private void consoleTSMI_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      frm_Console _frmCons = new frm_Console(this);
      _frmCons._Schluessel(_Benutzer);
      _frmCons.ShowDialog();
      _frmCons.Dispose();

      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Modal Newsflow dialog, also opened automatically from mdi_Main_Shown.
    /// </summary>
    private void newsflowToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;

      frm_NewsFlow _News = new frm_NewsFlow();
      _News.ShowDialog();
      _News.Dispose();

      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Modal dialog for deleting text completion entries; it is disposed after closing.
    /// </summary>
    private void TSMI_Textvervollstaendigung_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      frm_Delete _frmDel = new frm_Delete();
      _frmDel.ShowDialog();
      _frmDel.Dispose();
      Cursor = Cursors.Default;
    }
  }
}

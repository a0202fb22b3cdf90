/*
 * Holds the application's persisted settings as one shared object: colours and fonts for the month
 * and day views, the database file path and its save tracking, SMTP settings, titles and
 * visibility of four extra cards, prescription printing, and the side-menu layout. GetInstance
 * deserializes it once from the file the registry names and caches it, while Dispose and the
 * finalizer write it back through the Serializer base. Setters feed the OptionChanged and
 * RestartNeeded events, and the IsVisible setters query the database through OLE DB stored
 * procedures and may prompt to clear a card's data. SavedOptions snapshots the shared values so
 * that Undo can put them back.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using Utils.Misc;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Drawing.Text;
using Components.TypeEditors;
using Components.TypeEditors.GUI;
using PhoenixDLL.RegistryConfiguration;


namespace PhoenixDLL.Class
{
    /// <summary>
    /// Marked serializable because Serializer.Deserialize rebuilds the whole object graph from
    /// disk. Every field, including Fonts, PrinterSettings and the two menu objects, must therefore
    /// be serializable. The events are excluded.
    /// </summary>
    [Serializable()]
    public class Options : Serializer, IDisposable
    {
        #region version

        /// <summary>
        /// A const is not an instance field, so it is never written to the options file. It always
        /// reflects the running build, not the build that saved the file.
        /// </summary>
        public const string VERSION = "BETA 0.9.8";

        #endregion version

        #region champs

        /// <summary>
        /// Cache behind GetInstance. Being static, it is not part of the serialized state. Once
        /// set, it is returned for the life of the process.
        /// </summary>
        private static Options refOptions;


        #region champs protected

        /// <summary>
        /// Starts true for a new instance, and a value loaded from file keeps whatever was saved.
        /// It is read and written only through IsFirstInstance.
        /// </summary>
        private bool vFirstInstance = true;

        /// <summary>
        /// Backing flags for IsVisible1 to IsVisible4. They default to false, so all four extra
        /// cards start hidden. They are protected so that SavedOptions can copy them without
        /// running the setters.
        /// </summary>
        protected bool vIsVisible1, vIsVisible2, vIsVisible3, vIsVisible4;

        #endregion champ protected
        #region couleurs

        #region header

        /// <summary>
        /// These initializers run only on construction. A deserialized instance takes the stored
        /// values instead, so changing a default here affects only fresh instances.
        /// </summary>
        protected Color vHeaderBackColor = Color.White;
        protected Color vHeaderTextColor = Color.Black; 
        protected Font vHeaderTextFont = new Font("Times New Roman", 12);

        #endregion header

        #region header jour

        protected Color vHeaderDayBackColor = Color.White;
        protected Color vHeaderDayTextColor = Color.Black;
        protected Font vHeaderDayFont = new Font("Times New Roman", 12);

        #endregion header jour

        #region couleur jours

        protected Color vDaysBackColor = Color.White;
        protected Color vDaysTextColor = Color.Black;
        protected Color vDaysBorderColor = Color.Silver;
        protected Color vDaysNonInMonthColor = Color.Silver;
        protected Font vDaysFont = new Font("Times New Roman", 12);

        #endregion couleur jours

        #region divers

        protected Color vToday = Color.Tomato;
        protected Color vFadeColor = Color.Silver;         // couleur 1 de fondu d'un rendez-vous
        protected Color vMeetingBackColor = Color.PeachPuff;    // couleur 2 de fondu d'un rendez-vous

        protected Color vMeetingTextColor = Color.Black;     // couleur de texte d'un rendez-vous
        protected Font vMeetingTextFont = new Font("Times New Roman", 12); // police d'écriture d'un rendez-vous

        protected Color vNonMeetingBackColor = Color.White;        // couleur de fond d'une heure hors rendez-vous

        #endregion divers
        #endregion couleurs

        /// <summary>
        /// Only the time of day, 8:30, is meaningful. The date part is the minimum date and is not
        /// used.
        /// </summary>
        protected DateTime vFirstHourToDisplay = new DateTime(1, 1, 1, 8, 30, 0);

        /// <summary>
        /// Defaults to a database file beside the executable. The Path setter later accepts only an
        /// existing file.
        /// </summary>
        protected string vBDPath = ApplicationPath.CommandPath + "\\GestionPatient.mdb";
        /// <summary>
        /// Set to the current date when the instance is built. It is exposed as LastDBSave and is
        /// otherwise only stored and returned here.
        /// </summary>
        protected DateTime vLastSave = DateTime.Today;
        protected bool vAutomaticSave = true;

        /// <summary>
        /// Stored in the serialized file like every other field. PasswordPropertyText on
        /// SMTPPassword only masks it in the property grid.
        /// </summary>
        protected string vSMTPPassword = "";
        protected string vSMTPServer = "";
        protected int vSMTPPort = 25;

        private string vPrintPrescriptionHeader = "";
        private Font vPrintPrescriptionFont = new Font("Times New Roman", 8);
        /// <summary>
        /// Created with default settings. It is hidden from the grid, so it is only changed in code
        /// through PrinterSettingsPrescritions.
        /// </summary>
        private PrinterSettings vPrinterSettingsPrescriptions = new PrinterSettings();

        /// <summary>
        /// Default titles for the four extra cards. The second backing field is spelled differently
        /// from the other three, and AdditionnalTitle2 reads and writes that one.
        /// </summary>
        protected string vAdditionnalTitle1 = "Fiche 1";
        protected string vAdictionnalTitle2 = "Fiche 2";
        protected string vAdditionnalTitle3 = "Fiche 3";
        protected string vAdditionnalTitle4 = "Fiche 4";

        /// <summary>
        /// Each is held by reference. SavedOptions and Undo pass the same object back and forth
        /// rather than copies of its flags.
        /// </summary>
        private PataMenu vPataMenu = new PataMenu();
        private PegaMenu vPegaMenu = new PegaMenu();

        /// <summary>
        /// Defaults for the side menu: visible, at DeckPosition.Bas.
        /// </summary>
        private bool vDeckVisible = true;
        private DeckPosition vDeckPosition = DeckPosition.Bas;

        /// <summary>
        /// Backs OptionsMenuVisible, which is hidden from the grid and raises no event.
        /// </summary>
        private bool vOptionsOnEachSoft = false;

        #endregion champs

        #region constructeurs

        /// <summary>
        /// Used when no options file could be read, as in GetInstance's general-error branch.
        /// SavedOptions also inherits it, which binds the instance to Options.srz beside the
        /// executable.
        /// </summary>
        protected Options()
            : base(ApplicationPath.CommandPath + "\\Options.srz")
        {
            // Processing the registry runs on every parameterless construction, including each
            // SavedOptions snapshot. The constructor that takes a path skips it.
            new RegistryManager(PhoenixSuite.Phoenix).ProcessRegistry();
        }

        /// <summary>
        /// Binds to the given file without touching the registry. GetInstance uses it when the
        /// registry-named file does not exist yet.
        /// </summary>
        protected Options(string _Path) : base(_Path) { }

        /// <summary>
        /// Writes the instance to its bound file when the garbage collector finalizes it. A
        /// SavedOptions suppresses this in its constructor. Dispose does not suppress it, so an
        /// instance that was disposed is written again when finalized.
        /// </summary>
        ~Options()
        {
            base.Serialize(this);
        }

        #endregion constructeurs

        #region methodes static

        /// <summary>
        /// Returns the shared instance, loading it on the first call from the file named by
        /// RegistryManager.GetOptionsPath. A missing file gives a fresh instance bound to that path; any
        /// other load error gives one bound to Options.srz beside the executable.
        /// </summary>
        public static Options GetInstance()
        {
            // Asked on every call, even when the instance is already cached. The result is only
            // used for the first load.
            string Path = RegistryManager.GetOptionsPath();

            // Loads once. After the first call, later calls never reread the file, so edits to the
            // file by another process are not seen.
            if (refOptions == null)
            {
                try
                {
                    refOptions = (Options)Serializer.Deserialize(Path);
                }
                catch (FileNotFoundException)
                {
                    // A first run with no file yet: the defaults are used and later saves create
                    // the file at that same path.
                    refOptions = new Options(Path);
                }
                catch (Exception)
                {
                    // A file that exists but cannot be read is not overwritten, because the new
                    // instance is bound to Options.srz beside the executable instead.
                    refOptions = new Options();
                }
            }

            return refOptions;
        }

        #endregion methodes static

        #region proprietes
        #region Affichage du mois

        #region header

        /// <summary>
        /// Category, DisplayName and Description drive how a PropertyGrid groups and labels each
        /// property. These setters store the value with no event and no check.
        /// </summary>
        [Category("Affichage du mois - Header"),
        DisplayName("Couleur de fond du header"),
        Description("Initialise la couleur de font du header")]
        public Color HeaderBackColor
        {
            get { return vHeaderBackColor; }
            set { vHeaderBackColor = value; }
        }

        [Category("Affichage du mois - Header"),
        DisplayName("Couleur du texte du header"),
        Description("Initialise la couleur du texte du header")]
        public Color HeaderTextColor
        {
            get { return vHeaderTextColor; }
            set { vHeaderTextColor = value; ; }
        }

        [Category("Affichage du mois - Header"),
        DisplayName("Police du header"),
        Description("Initialise la police du texte du header")]
        public Font HeaderTextFont
        {
            get { return vHeaderTextFont; }
            set { vHeaderTextFont = value; }
        }

        #endregion header

        #region header jour

        [Category("Affichage du mois - Header Jours"),
        DisplayName("Couleur de fond du header de jour"),
        Description("Initialise la couleur de fond du header des jours")]
        public Color HeaderDayBackColor
        {
            get { return vHeaderDayBackColor; }
            set { vHeaderDayBackColor = value;}
        }

        [Category("Affichage du mois - Header Jours"),
        DisplayName("Couleur du texte du header de jour"),
        Description("Initialise la couleur du texte du header des jours")]
        public Color HeaderDayTextColor
        {
            get { return vHeaderDayTextColor; }
            set { vHeaderDayTextColor = value; }
        }

        [Category("Affichage du mois - Header Jours"),
        DisplayName("Police du header de jour"),
        Description("Initialise la police d'écriture du header des jours")]
        public Font HeaderDayTextFont
        {
            get { return vHeaderDayFont; }
            set { vHeaderDayFont = value; }
        }

        #endregion header jour

        #region jours

        /// <summary>
        /// Colour and font setters for the month view accept any value, including null fonts, and
        /// raise no OptionChanged. A view sees them only when it rereads the options.
        /// </summary>
        [Category("Affichage du mois - Jours"),
        DisplayName("Couleur de fond des jours"),
        Description("Initialise la couleur de fond des jours")]
        public Color DaysBackColor
        {
            get { return vDaysBackColor; }
            set { vDaysBackColor = value; }
        }

        [Category("Affichage du mois - Jours"),
        DisplayName("Couleur du texte de jours"),
        Description("Initialise la couleur de fond des jours")]
        public Color DaysTextColor
        {
            get { return vDaysTextColor; }
            set { vDaysTextColor = value; }
        }

        [Category("Affichage du mois - Jours"),
        DisplayName("Couleur de la bordure des jours"),
        Description("Initialise la couleur de la bordure des jours")]
        public Color DaysBorderColor
        {
            get { return vDaysBorderColor; }
            set { vDaysBorderColor = value; }
        }

        [Category("Affichage du mois - Jours"),
        DisplayName("Couleurs des jours hors mois"),
        Description("Initialise le couleur de fond des jours hors du mois")]
        public Color DaysNonInMonthColor
        {
            get { return vDaysNonInMonthColor; }
            set { vDaysNonInMonthColor = value; }
        }

        [Category("Affichage du mois - Jours"),
        DisplayName("Police des jours"),
        Description("Initialise la police d'affichage des jours")]
        public Font DaysTextFont
        {
            get { return vDaysFont; }
            set { vDaysFont = value; }
        }

        #endregion jours

        #region divers

        /// <summary>
        /// Backed by vToday. The property and field names differ, which matters when matching
        /// serialized data to the grid.
        /// </summary>
        [Category("Affichage du mois - Aujourd'hui"),
        DisplayName("Couleur d'aujourd'hui"),
        Description("Initialise la couleur du jour d'aujourd'hui")]
        public Color TodayBackColor
        {
            get { return vToday; }
            set { vToday = value; }
        }


        #endregion divers

        #endregion Affichage du mois
        #region Affichage du jour

        /// <summary>
        /// The first fade colour is stored in vFadeColor and the second in vMeetingBackColor, so
        /// the field names do not mirror the property names.
        /// </summary>
        [Category("Affichage du jour"),
        DisplayName("Couleur 1 de fondu d'un rendez-vous"),
        Description("Initialise le couleur de fondu pour le rendez-vous")]
        public Color FirstMeetingFadeColor
        {
            get { return vFadeColor; }
            set { vFadeColor = value; }
        }

        [Category("Affichage du jour"),
        DisplayName("Couleur 2 de fondu d'un rendez-vous"),
        Description("Initialise la deuxième couleur de fond d'un rendez-vous")]
        public Color SecondMeetingFadeColor
        {
            get { return vMeetingBackColor; }
            set { vMeetingBackColor = value; }
        }

        [Category("Affichage du jour"),
        DisplayName("Couleur d'écriture dans un rendez-vous"),
        Description("Initialise la couleur d'écriture dans un rendez-vous")]
        public Color MeetingTextColor
        {
            get { return vMeetingTextColor; }
            set { vMeetingTextColor = value; }
        }

        [Category("Affichage du jour"),
        DisplayName("Police d'écriture dans un rendez-vous"),
        Description("Initialise la police d'écriture d'un rendez-vous")]
        public Font MeetingTextFont
        {
            get { return vMeetingTextFont; }
            set { vMeetingTextFont = value; }
        }

        [Category("Affichage du jour"),
        DisplayName("Couleur de fond d'une heure sans rendez-vous"),
        Description("Initialise la couleur d'affichage d'une heure hors rendez-vous")]
        public Color NonMeetingBackColor
        {
            get { return vNonMeetingBackColor; }
            set { vNonMeetingBackColor = value; }
        }

        /// <summary>
        /// Exposed as a string so that UIHourEditor can edit it in the grid. The DateTime is kept
        /// in the field.
        /// </summary>
        [Editor(typeof(UIHourEditor), typeof(UITypeEditor)),
        Category("Affichage du jour"),
        DisplayName("Première heure à afficher dans le jour"),
        Description("Initialise la première heure à afficher dans la jour")]
        public string FirstHourToDisplayString
        {
            // Formatted with the current culture's short time pattern, so seconds are dropped. For
            // example, 08:30:45 shows as 08:30.
            get { return vFirstHourToDisplay.ToShortTimeString(); }
            // DateTime.Parse uses the current culture and throws FormatException on unreadable
            // text. A time-only string gets today's date, so the date part changes after each set
            // while the time is what counts.
            set { vFirstHourToDisplay = DateTime.Parse(value); }
        }

        /// <summary>
        /// Récupère la datetime de l'heure à afficher dans la journée. WARNING: l'année, le mois et le jour sont donc incohérent
        /// </summary>
        [Browsable(false)]
        public DateTime FirstHourToDisplayDateTime
        {
            // Read-only and hidden from the grid. Callers should use only the TimeOfDay part,
            // since the date is either the minimum date or the date of the last set.
            get { return this.vFirstHourToDisplay; }
        }
        #endregion Affichage du jour
        #region Base de données

        [Editor(typeof(UIPathEditor), typeof(UITypeEditor)),
        Category("Base de données"),
        DisplayName("[Expert] Chemin de la base de données"),
        Description("[Expert] Initialise le path de la base de données")]
        public string Path
        {
            // Setting an existing file that equals the current value does nothing at all. A
            // missing file throws before anything changes.
            get { return vBDPath; }
            set
            {
                if (File.Exists(value))
                {
                    // Compares the strings exactly, so the same file spelled with different case
                    // or separators counts as a change.
                    if (vBDPath != value)
                    {
                        vBDPath = value;
                        // The order is fixed: the registry is processed first, then listeners get
                        // OptionChanged, then RestartNeeded.
                        new RegistryManager(PhoenixSuite.Phoenix).ProcessRegistry();
                        OnOptionChanged();
                        OnRestardNeeded();
                    }
                }
                else
                    throw new FileNotFoundException("Le fichier indiqué n'existe pas!", value);
            }
        }

        /// <summary>
        /// ReadOnly only blocks editing in the grid. Code can still assign it through the setter.
        /// </summary>
        [ReadOnly(true),
        Category("Base de données"),
        DisplayName("Dernière sauvegarde de la base de données"),
        Description("Dernière sauvegarde de la base de données")]
        public DateTime LastDBSave
        {
            get { return vLastSave; }
            set { vLastSave = value; }
        }

        /// <summary>
        /// Only stored here. What it controls depends on the code that reads AutomaticDBSave.
        /// </summary>
        [Category("Base de données"),
        DisplayName("[Expert] Vérification de dernière sauvegarde"),
        Description("[Expert] Vérifie s'il faut faire une nouvelle sauvegarde de la base de données")]
        public bool AutomaticDBSave
        {
            get { return vAutomaticSave; }
            set { vAutomaticSave = value; }
        }

        #endregion Base de données

        #region SMTP

        [PasswordPropertyText(true),
        Category("SMTP"),
        DisplayName("[Expert] Mot de passe du serveur SMTP"),
        Description("[Expert] Indique le mot de passe du serveur SMTP pour l'envois de mails en cas d'erreur")]
        public string SMTPPassword
        {
            get { return vSMTPPassword; }
            set { vSMTPPassword = value; }
        }

        [Category("SMTP"),
        DisplayName("[Expert] Serveur SMTP"),
        Description("[Expert] Indique le serveur SMTP pour l'envois de mails en cas d'erreur")]
        public string SMTPServer
        {
            get { return vSMTPServer; }
            set { vSMTPServer = value; }
        }

        /// <summary>
        /// DefaultValue(25) matches the field initializer, so the grid shows the port as
        /// non-default only when it differs from 25. It applies no range check.
        /// </summary>
        [DefaultValue(25),
        Category("SMTP"),
        DisplayName("[Expert] Port de communication du serveur SMTP"),
        Description("Initialise le port de communicaiton du serveur SMTP")]
        public int SMTPPort
        {
            get { return vSMTPPort; }
            set { vSMTPPort = value; }
        }

        #endregion SMTP

        #region Titre additionnels

        /// <summary>
        /// Unlike the colour setters, each title setter raises OptionChanged on every assignment,
        /// even when the value is unchanged.
        /// </summary>
        [Category("Fiches supplémentaires"),
            DisplayName("Titre de la fiche 1"),
       Description("Initialise le titre de la fiche optionnelle 1")]
        public string AdditionnalTitle1
        {
            get { return vAdditionnalTitle1; }
            set
            {
                vAdditionnalTitle1 = value;
                OnOptionChanged();
            }
        }

        [Category("Fiches supplémentaires"),
            DisplayName("Titre de la fiche 2"),
       Description("Initialise le titre de la fiche optionnelle 2")]
        public string AdditionnalTitle2
        {
            get { return vAdictionnalTitle2; }
            set
            {
                vAdictionnalTitle2 = value;
                OnOptionChanged();
            }
        }

        [Category("Fiches supplémentaires"),
        DisplayName("Titre de la fiche 3"),
       Description("Initialise le titre de la fiche optionnelle 3")]
        public string AdditionnalTitle3
        {
            get { return vAdditionnalTitle3; }
            set
            {
                vAdditionnalTitle3 = value;
                OnOptionChanged();
            }
        }

        [Category("Fiches supplémentaires"),
            DisplayName("Titre de la fiche 4"),
       Description("Initialise le titre de la fiche optionnelle 4")]
        public string AdditionnalTitle4
        {
            get { return vAdditionnalTitle4; }
            set
            {
                vAdditionnalTitle4 = value;
                OnOptionChanged();
            }
        }

        #endregion titre additionnels

        #region Visibilité additionnels

        [Category("Fiches supplémentaires"),
        DisplayName("Visibilité de la fiche supplémentaire 1"),
        Description("Indique si cette fiche supplémentaire doit être visible ou pas")]
        public bool IsVisible1
        {
            get { return vIsVisible1; }
            set
            {
                // Only a card turned on (hidden until now) is counted, through the COUNT_FicheSupp1
                // stored procedure on the database at Path; otherwise the flag is stored without
                // any prompt.
                if (!value || vIsVisible1 || this.CountCardNumber(1) == 0)
                {
                    vIsVisible1 = value;
                }
                else
                {
                    // With rows present, ClearCardNumber asks to wipe them; answering No keeps the
                    // rows and the flag is still stored.
                    this.ClearCardNumber(1, value);
                    vIsVisible1 = value;
                }
                this.OnOptionChanged();
            }
        }
        [Category("Fiches supplémentaires"),
        DisplayName("Visibilité de la fiche supplémentaire 2"),
        Description("Indique si cette fiche supplémentaire doit être visible ou pas")]
        public bool IsVisible2
        {
            get { return vIsVisible2; }
            set
            {
                // Same rule as IsVisible1, for card 2. Turning a card off, or setting true while
                // it is already on, never touches the database.
                if (!value || vIsVisible2 || this.CountCardNumber(2) == 0)
                {
                    vIsVisible2 = value;
                }
                else
                {
                    // value is true here, so ClearCardNumber always shows its prompt on this path.
                    this.ClearCardNumber(2, value);
                    vIsVisible2 = value;
                }
                this.OnOptionChanged();
            }
        }
        [Category("Fiches supplémentaires"),
        DisplayName("Visibilité de la fiche supplémentaire 3"),
        Description("Indique si cette fiche supplémentaire doit être visible ou pas")]
        public bool IsVisible3
        {
            get { return vIsVisible3; }
            set
            {
                // Same rule, for card 3. A failure to open or query the database propagates out of
                // the setter, leaving the flag unchanged.
                if (!value || vIsVisible3 || this.CountCardNumber(3) == 0)
                {
                    vIsVisible3 = value;
                }
                else
                {
                    this.ClearCardNumber(3, value);
                    vIsVisible3 = value;
                }
                this.OnOptionChanged();
            }
        }
        [Category("Fiches supplémentaires"),
        DisplayName("Visibilité de la fiche supplémentaire 4"),
        Description("Indique si cette fiche supplémentaire doit être visible ou pas")]
        public bool IsVisible4
        {
            get { return vIsVisible4; }
            set
            {
                // Same rule, for card 4. An exception from CountCardNumber also skips
                // OnOptionChanged.
                if (!value || vIsVisible4 || this.CountCardNumber(4) == 0)
                {
                    vIsVisible4 = value;
                }
                else
                {
                    this.ClearCardNumber(4, value);
                    vIsVisible4 = value;
                }
                this.OnOptionChanged();
            }
        }

        #endregion visibilité

        #region Impressions

        #region prescription

        /// <summary>
        /// UILongTextEditor lets the grid edit this as multi-line text. No check is made on length
        /// or content.
        /// </summary>
        [Editor(typeof(UILongTextEditor), typeof(UITypeEditor)),
        Category("Impressions - Prescriptions"),
        DisplayName("Texte d'entête des prescriptions"),
        Description("Initialise le texte pour l'entête d'impression des prescriptions")]
        public string PrintPrescriptionHeader
        {
            get { return vPrintPrescriptionHeader; }
            set { vPrintPrescriptionHeader = value; }
        }

        [Category("Impressions - Prescriptions"),
        DisplayName("Police de caractère d'entête des prescriptions"),
        Description("Initialise la police d'écriture du headr de prescription")]
        public Font FontPrescriptionHeader
        {
            get { return vPrintPrescriptionFont; }
            set { this.vPrintPrescriptionFont = value; }
        }

        /// <summary>
        /// Hidden from the grid, so it is set only in code. The setter stores the caller's object
        /// without copying it.
        /// </summary>
        [Browsable(false)]
        public PrinterSettings PrinterSettingsPrescritions
        {
            get { return vPrinterSettingsPrescriptions; }
            set { vPrinterSettingsPrescriptions = value; }
        }

        #endregion prescription

        #endregion

        #region divers

        /// <summary>
        /// Hidden from the grid, and stored and returned without any check or event.
        /// </summary>
        [Browsable(false)]
        public bool IsFirstInstance
        {
            get { return vFirstInstance; }
            set { this.vFirstInstance = value; }
        }

        /// <summary>
        /// Récupère une instance unique de la classe Options
        /// </summary>
        [Browsable(false)]
        public static Options Instance
        {
            get
            {
                // Every read goes through GetInstance, so the first read may load the file and
                // later reads return the cached object.
                return Options.GetInstance();
            }
        }

        #endregion divers

        #region visibilité des menus

        #region pèsent

        /// <summary>
        /// Hidden from the grid. The getter hands out the stored object, so callers can change its
        /// flags in place without raising any event.
        /// </summary>
        [Browsable(false)]
        public PataMenu PataMenu
        {
            get { return this.vPataMenu; }
            set { this.vPataMenu = value; }
        }

        [Browsable(false)]
        public PegaMenu PegaMenu
        {
            get { return this.vPegaMenu; }
            set { this.vPegaMenu = value; }
        }

        #endregion

        #region frmMain

        /// <summary>
        /// Raises OptionChanged only when the value actually changes, unlike the title setters.
        /// </summary>
        [Category("Interface utilisateur"),
        DisplayName("Visibilité du menu latéral"),
        Description("Indique si le menu latéral est visible ou non")]
        public bool DeckVisible
        {
            get { return this.vDeckVisible; }
            set
            {
                if (this.vDeckVisible != value)
                {
                    this.vDeckVisible = value;
                    this.OnOptionChanged();
                }
            }
        }

        /// <summary>
        /// Browsable(false) hides it from the grid, so its Category, DisplayName and Description
        /// are not shown there.
        /// </summary>
        [Browsable(false),
        Category("Interface utilisateur"),
        DisplayName("Visibilité du menu options"),
        Description("Indique si le menu d'options est visible dans chaque fenêtre")]
        public bool OptionsMenuVisible
        {
            get { return this.vOptionsOnEachSoft; }
            set { this.vOptionsOnEachSoft = value; }
        }
        
        /// <summary>
        /// Same change-only rule as DeckVisible: assigning the current position raises nothing.
        /// </summary>
        [Category("Interface utilisateur"),
        DisplayName("Position du menu latéral"),
        Description("Indique la position du menu latéral")]
        public DeckPosition DeckPosition
        {
            get { return this.vDeckPosition; }
            set
            {
                if (this.vDeckPosition != value)
                {
                    this.vDeckPosition = value;
                    this.OnOptionChanged();
                }
            }
        }

        #endregion frmMain

        #endregion visibilité des menus

        #endregion proprietes

        #region methodes

        /// <summary>
        /// Writes the current state to the bound file each time it is called. The object stays
        /// usable afterwards.
        /// </summary>
        public void Dispose()
        {
            base.Serialize(this);
        }

        #endregion methodes

        #region evenements

        #region evenement changement de propriétées

        /// <summary>
        /// NonSerialized on the backing field keeps subscribers out of the options file. After a
        /// load it starts with no handlers, so listeners must subscribe to the loaded instance.
        /// </summary>
        [Browsable(false)]
        [field: NonSerialized]
        public event OnOptionChangedHandler OptionChanged;

        /// <summary>
        /// Handlers run synchronously on the caller's thread, inside the setter that changed the
        /// value.
        /// </summary>
        protected virtual void OnOptionChanged()
        {
            if (OptionChanged != null)
            {
                OptionChanged(this, new EventArgs());
            }
        }

        #endregion evenement

        #region evenement Restatn needed

        /// <summary>
        /// Raised only from the Path setter, after OptionChanged, and like it kept out of the
        /// serialized file.
        /// </summary>
        [Browsable(false)]
        [field: NonSerialized]
        public event OnRestardNeededHandler RestartNeeded;

        /// <summary>
        /// Gets a fresh EventArgs each time. Nothing is raised when no handler is attached.
        /// </summary>
        protected virtual void OnRestardNeeded()
        {
            if (RestartNeeded != null)
            {
                RestartNeeded(this, new EventArgs());
            }
        }

        #endregion evenement

        #endregion evenements


        #region methodes privées

        #region fiches suppémentaires


        /// <summary>
        /// Returns the value of the COUNT_FicheSupp stored procedure for cards 1 to 4. Any other
        /// number throws ArgumentException before the connection is opened.
        /// </summary>
        protected int CountCardNumber(int _CardNumber)
        {
            // Builds a Jet 4.0 OLE DB connection string with the path in double quotes, so spaces
            // in the path are fine.
            string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"";
            // Reads the shared instance's Path, not this object's. On a SavedOptions, the count
            // therefore comes from the live database file.
            string Path = Class.Options.GetInstance().Path;
            ConnectionString += Path + "\"";

            OleDbConnection DataBase = new OleDbConnection(ConnectionString);

            OleDbCommand CountFicheSupp;
            switch (_CardNumber)
            {
                case 1:
                    CountFicheSupp = new OleDbCommand("COUNT_FicheSupp1", DataBase);
                    break;
                case 2:
                    CountFicheSupp = new OleDbCommand("COUNT_FicheSupp2", DataBase);
                    break;
                case 3:
                    CountFicheSupp = new OleDbCommand("COUNT_FicheSupp3", DataBase);
                    break;
                case 4:
                    CountFicheSupp = new OleDbCommand("COUNT_FicheSupp4", DataBase);
                    break;
                default:
                    throw new ArgumentException(
                        "Veuillez choisir un nombre entre 1 et 4 inclus", "_CardNumber");
            }

            // StoredProcedure makes OLE DB run the command text as the name of a saved query in
            // the database.
            CountFicheSupp.CommandType = CommandType.StoredProcedure;

            DataBase.Open();

            // The cast to int assumes the procedure returns exactly one Int32 value; another type
            // throws InvalidCastException. The connection is closed either way.
            int Retour;
            try { Retour = (int)CountFicheSupp.ExecuteScalar(); }
            finally { DataBase.Close(); }

            return Retour;
        }

        /// <summary>
        /// Does nothing when _IsSkipped is false. When it is true, it asks the user and runs the
        /// CLEAR_FicheSupp procedure for that card only on Yes.
        /// </summary>
        protected void ClearCardNumber(int _CardNumber, bool _IsSkipped)
        {
            if (_IsSkipped)
            {
                DialogResult Res = MessageBox.Show(
                    "Cette fiche contient déjà des informations.Faut-il toutes les effacer?",
                    "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // A No answer returns without touching the database, and the calling IsVisible
                // setter still stores the new flag.
                if (Res == DialogResult.Yes)
                {
                    string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"";
                    string Path = Class.Options.GetInstance().Path;
                    ConnectionString += Path + "\"";

                    OleDbConnection DataBase = new OleDbConnection(ConnectionString);

                    OleDbCommand ClearFicheSupp;
                    // Unlike CountCardNumber, a card number outside 1 to 4 is only rejected after
                    // the user has answered Yes.
                    switch (_CardNumber)
                    {
                        case 1:
                            ClearFicheSupp = new OleDbCommand("CLEAR_FicheSupp1", DataBase);
                            break;
                        case 2:
                            ClearFicheSupp = new OleDbCommand("CLEAR_FicheSupp2", DataBase);
                            break;
                        case 3:
                            ClearFicheSupp = new OleDbCommand("CLEAR_FicheSupp3", DataBase);
                            break;
                        case 4:
                            ClearFicheSupp = new OleDbCommand("CLEAR_FicheSupp4", DataBase);
                            break;
                        default:
                            throw new ArgumentException(
                                "Veuillez choisir un nombre entre 1 et 4 inclus", "_CardNumber");
                    }

                    ClearFicheSupp.CommandType = CommandType.StoredProcedure;

                    DataBase.Open();

                    // Clears the rows with no transaction and no return check; what is removed
                    // depends only on the stored procedure. The connection is closed either way.
                    try { ClearFicheSupp.ExecuteNonQuery(); }
                    finally { DataBase.Close(); }
                }
            }
        }

        #endregion fiches supplementaires
        #endregion methoes privées
    }



    /// <summary>
    /// A snapshot of the shared options used for cancel and undo. It is serializable because it
    /// derives from Options, but GetFromFile returns its result typed as Options.
    /// </summary>
    [Serializable()]
    public class SavedOptions : Options
    {
        /// <summary>
        /// The implicit base call runs the parameterless Options constructor first, which processes
        /// the registry and binds this snapshot to Options.srz.
        /// </summary>
        public SavedOptions()
        {
            // Options' finalizer serializes to Options.srz: a snapshot must never write over the saved options.
            GC.SuppressFinalize(this);
            // Each value is copied through the public setters. The snapshot's own events have no
            // subscribers yet, so the OptionChanged calls here reach no listener.
            this.AdditionnalTitle1 = Options.Instance.AdditionnalTitle1;
            this.AdditionnalTitle2 = Options.Instance.AdditionnalTitle2;
            this.AdditionnalTitle3 = Options.Instance.AdditionnalTitle3;
            this.AdditionnalTitle4 = Options.Instance.AdditionnalTitle4;
            this.AutomaticDBSave = Options.Instance.AutomaticDBSave;
            this.DaysBackColor = Options.Instance.DaysBackColor;
            this.DaysBorderColor = Options.Instance.DaysBorderColor;
            this.DaysNonInMonthColor = Options.Instance.DaysNonInMonthColor;
            this.DaysTextColor = Options.Instance.DaysTextColor;
            // Fonts, PrinterSettings and the two menu objects are reference types, so the snapshot
            // holds the same objects as the shared instance. Changes made inside those objects are
            // not undone.
            this.DaysTextFont = Options.Instance.DaysTextFont;
            this.DeckPosition = Options.Instance.DeckPosition;
            this.DeckVisible = Options.Instance.DeckVisible;
            // Round-trips through the short time string, so any seconds in the shared value are
            // lost in the snapshot. For example, 08:30:45 is stored as 08:30.
            this.FirstHourToDisplayString = Options.Instance.FirstHourToDisplayString;
            this.FirstMeetingFadeColor = Options.Instance.FirstMeetingFadeColor;
            this.FontPrescriptionHeader = Options.Instance.FontPrescriptionHeader;
            this.HeaderBackColor = Options.Instance.HeaderBackColor;
            this.HeaderDayBackColor = Options.Instance.HeaderDayBackColor;
            this.HeaderDayTextColor = Options.Instance.HeaderDayTextColor;
            this.HeaderDayTextFont = Options.Instance.HeaderDayTextFont;
            this.HeaderTextColor = Options.Instance.HeaderTextColor;
            this.HeaderTextFont = Options.Instance.HeaderTextFont;
            this.IsFirstInstance = Options.Instance.IsFirstInstance;
            // The fields are copied: the IsVisible setters would count the cards and could ask to
            // wipe them.
            this.vIsVisible1 = Options.Instance.IsVisible1;
            this.vIsVisible2 = Options.Instance.IsVisible2;
            this.vIsVisible3 = Options.Instance.IsVisible3;
            this.vIsVisible4 = Options.Instance.IsVisible4;
            this.MeetingTextColor = Options.Instance.MeetingTextColor;
            this.MeetingTextFont = Options.Instance.MeetingTextFont;
            this.NonMeetingBackColor = Options.Instance.NonMeetingBackColor;
            this.OptionsMenuVisible = Options.Instance.OptionsMenuVisible;
            this.PataMenu = Options.Instance.PataMenu;
            // Goes through the Path setter. A shared Path pointing at a missing file makes the
            // constructor throw FileNotFoundException. A path different from the default also
            // processes the registry again.
            this.Path = Options.Instance.Path;
            this.PegaMenu = Options.Instance.PegaMenu;
            this.PrinterSettingsPrescritions = Options.Instance.PrinterSettingsPrescritions;
            this.PrintPrescriptionHeader = Options.Instance.PrintPrescriptionHeader;
            this.SecondMeetingFadeColor = Options.Instance.SecondMeetingFadeColor;
            this.SMTPPassword = Options.Instance.SMTPPassword;
            this.SMTPPort = Options.Instance.SMTPPort;
            this.SMTPServer = Options.Instance.SMTPServer;
            this.TodayBackColor = Options.Instance.TodayBackColor;
        }

        /// <summary>
        /// Writes every stored value back to the shared instance in this order. A change of Path
        /// fires RestartNeeded, and an IsVisible setter asks to wipe a card only when it turns that
        /// card back on.
        /// </summary>
        public Options Undo()
        {
            // Assigns to the shared instance, so its subscribers get OptionChanged for each title,
            // even for values that were never edited.
            Options.Instance.AdditionnalTitle1 = AdditionnalTitle1;
            Options.Instance.AdditionnalTitle2 = AdditionnalTitle2;
            Options.Instance.AdditionnalTitle3 = AdditionnalTitle3;
            Options.Instance.AdditionnalTitle4 = AdditionnalTitle4;
            Options.Instance.AutomaticDBSave = AutomaticDBSave;
            Options.Instance.DaysBackColor = DaysBackColor;
            Options.Instance.DaysBorderColor = DaysBorderColor;
            Options.Instance.DaysNonInMonthColor = DaysNonInMonthColor;
            Options.Instance.DaysTextColor = DaysTextColor;
            Options.Instance.DaysTextFont = DaysTextFont;
            Options.Instance.DeckPosition = DeckPosition;
            Options.Instance.DeckVisible = DeckVisible;
            // Parsing the snapshot's short time string sets the shared time back with seconds at
            // zero.
            Options.Instance.FirstHourToDisplayString = FirstHourToDisplayString;
            Options.Instance.FirstMeetingFadeColor = FirstMeetingFadeColor;
            Options.Instance.FontPrescriptionHeader = FontPrescriptionHeader;
            Options.Instance.HeaderBackColor = HeaderBackColor;
            Options.Instance.HeaderDayBackColor = HeaderDayBackColor;
            Options.Instance.HeaderDayTextColor = HeaderDayTextColor;
            Options.Instance.HeaderDayTextFont = HeaderDayTextFont;
            Options.Instance.HeaderTextColor = HeaderTextColor;
            Options.Instance.HeaderTextFont = HeaderTextFont;
            Options.Instance.IsFirstInstance = IsFirstInstance;
            // Going through the setters means a card the user hid is turned back on with a count.
            // If rows exist, the user is asked whether to wipe them.
            Options.Instance.IsVisible1 = IsVisible1;
            Options.Instance.IsVisible2 = IsVisible2;
            Options.Instance.IsVisible3 = IsVisible3;
            Options.Instance.IsVisible4 = IsVisible4;
            Options.Instance.MeetingTextColor = MeetingTextColor;
            Options.Instance.MeetingTextFont = MeetingTextFont;
            Options.Instance.NonMeetingBackColor = NonMeetingBackColor;
            Options.Instance.OptionsMenuVisible = OptionsMenuVisible;
            Options.Instance.PataMenu = PataMenu;
            // A missing file throws here, and the assignments after this line are then not
            // applied. Only a path that differs triggers the registry step and RestartNeeded.
            Options.Instance.Path = Path;
            Options.Instance.PegaMenu = PegaMenu;
            Options.Instance.PrinterSettingsPrescritions = PrinterSettingsPrescritions;
            Options.Instance.PrintPrescriptionHeader = PrintPrescriptionHeader;
            Options.Instance.SecondMeetingFadeColor = SecondMeetingFadeColor;
            Options.Instance.SMTPPassword = SMTPPassword;
            Options.Instance.SMTPPort = SMTPPort;
            Options.Instance.SMTPServer = SMTPServer;
            Options.Instance.TodayBackColor = TodayBackColor;

            // Returns the same shared object that was just updated, not a copy.
            return Options.Instance;
        }

        /// <summary>
        /// Unlike GetInstance, exceptions from Deserialize reach the caller. The result is neither
        /// cached nor made the shared instance.
        /// </summary>
        public static Options GetFromFile(string _Path)
        {
            return (Options)Serializer.Deserialize(_Path);
        }
    }

    /// <summary>
    /// Serializable holder for three visibility flags, all false by default. Options keeps one by
    /// reference and saves it in the options file.
    /// </summary>
    [Serializable]
    public class PataMenu
    {
        public bool PageStyleVisible = false;
        public bool SeekCancelVisible = false;
        public bool GeneralVisible = false;

        public PataMenu() { }
    }
    /// <summary>
    /// Serializable holder for one visibility flag, false by default. Options keeps it by reference
    /// and saves it with the options.
    /// </summary>
    [Serializable]
    public class PegaMenu
    {
        public bool ManagmentVisible = false;

        public PegaMenu() { }
    }
}

/*
 * Hosts the window where the user builds domain search patterns, either with a wizard or as raw
 * text, lists web addresses or file paths, and starts one background parsing thread for the
 * selected address. Each pattern row in lstPatterns keeps its AppWebSearchPattern in Tag and its
 * pattern text in the fifth column, and the start handler collects that column for the worker. The
 * two public delegates created in the constructor point at GetDomainNamesFromThread, which appends
 * found names to the retrieved-words list, and GetWebPageResponseFromThread, which adds a status
 * row and lowers the shared running-parse counter. Retrieved names can then be reordered, saved,
 * loaded or pushed into the main form's queue. InitializeForm must run after construction to fill
 * the combo boxes, select defaults and load the default patterns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using FastWhoIs.ObjectOperations;
using System.IO;
using System.Threading;

namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// Form whose shared state is the pattern list, the address list, the retrieved-names list, the
    /// parse results list and the running-parse counter; the handlers below read and change these
    /// controls directly, so a row's layout written in one method must match what the others read
    /// back.
    /// </summary>
    public class frmHttpDomains : AppGeneralForm
    {
        #region component designer member(s)
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when called with
        /// disposing set and the container exists.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Pattern rows: Tag holds the AppWebSearchPattern, and sub-items 1 to 4 hold domain count,
        /// extension count, preview and pattern text. Export reads Tag and the start handler reads
        /// sub-item 4, so the column order written in AddSearchPattern must stay in step with both
        /// readers.
        /// </summary>
        private System.Windows.Forms.ListView lstPatterns;
        private System.Windows.Forms.Label lblSearchForThese;
        private System.Windows.Forms.ColumnHeader colImage;
        private System.Windows.Forms.ColumnHeader colDomains;
        private System.Windows.Forms.ColumnHeader colExtension;
        private System.Windows.Forms.ColumnHeader colPreview;
        private System.Windows.Forms.ColumnHeader colPattern;
        private System.Windows.Forms.GroupBox pnlPatternTypeSpecificator;
        private System.Windows.Forms.RadioButton rdoPatternType_Wizard;
        private System.Windows.Forms.RadioButton rdoPatternType_User;
        private System.Windows.Forms.GroupBox pnlWizardPattern;
        private System.Windows.Forms.Label lblDefineDomains;
        /// <summary>
        /// Items are AppGenericObject entries whose Object2 is the int domain count; the preview
        /// and add handlers cast it back to int, so adding any other item type here makes those
        /// casts throw.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSelectDomainNames;
        private System.Windows.Forms.Label lblSpecifyExtension;
        private System.Windows.Forms.TextBox txtSearchForDomainsPreview;
        private System.Windows.Forms.Panel pnlExtensionSelection;
        private System.Windows.Forms.RadioButton rdoExtensionBySpecifying;
        private System.Windows.Forms.RadioButton rdoExtensionByCharacters;
        private System.Windows.Forms.TextBox txtDefineSpecificExtension;
        private System.Windows.Forms.Label lblDefineSpecificExtension;
        /// <summary>
        /// Items are AppGenericObject entries whose Object2 is the int extension character count,
        /// read back by cast exactly like the domain-count combo.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDefineExtensionCharCount;
        private System.Windows.Forms.Label lblDefineExtensionCharCount;
        private System.Windows.Forms.Label lblSearchForDomainsPreview;
        private System.Windows.Forms.Button btnAddPatterns;
        private System.Windows.Forms.GroupBox pnlUserPattern;
        private System.Windows.Forms.TextBox txtEnterSpecifcPatternHere;
        private System.Windows.Forms.Label lblEnterSpecifcPatternHere;
        private System.Windows.Forms.GroupBox pnlSearchPatternList;
        private System.Windows.Forms.GroupBox pnlSelectWebSite;
        private System.Windows.Forms.Label lblSelectFileOrWebSiteToParse;
        private System.Windows.Forms.Button btnLoadDefaultPatterns;
        /// <summary>
        /// Editable combo: the add-address handler takes its Text, so a typed address works as well
        /// as one picked from the suggestions.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSelectWebSite;
        private System.Windows.Forms.Button btnWebSiteAddressStart;
        private System.Windows.Forms.Panel pnlWebSiteResults;
        /// <summary>
        /// Retrieved names as plain strings; filled by the domain-name callback and by loading a
        /// file, and read by export, add-to-queue and the move buttons.
        /// </summary>
        private System.Windows.Forms.ListBox lstGatheredDomainNames;
        /// <summary>
        /// Items are AppGenericObject entries whose Object2 is the Encoding handed to the worker;
        /// their order fixes which index InitializeForm selects.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbEncodingForAddress;
        private System.Windows.Forms.Label lblEncodingForAddress;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private ucPanel ucExit;
        private Panel pnlSecondCommand;
        private ucPanel ucToolTip;
        private Button btnClearDomainNames;
        /// <summary>
        /// One row per reported parse: icon by status, then status code, address and details, built
        /// in GetWebPageResponseFromThread.
        /// </summary>
        private ListView lstParsingResults;
        private ColumnHeader colParseImage;
        private ColumnHeader colWebAddress;
        private ColumnHeader colDetails;
        private Button btnAddWebPageAddress;
        /// <summary>
        /// Addresses waiting to be parsed, stored as strings; a start click parses only the
        /// selected one and leaves it in the list.
        /// </summary>
        private ListBox lstWebPageAddressesToParse;
        private ColumnHeader colStatusCode;
        private Button btnSpecificPatternWarning;
        private TabControl tabControlResults;
        private TabPage tabPage1;
        private Panel pnlTabPage1;
        private TabPage tabPage2;
        private Panel pnlTabPage2;
        private Label lblAddFileOrWebAddress;
        private Button btnRemovePatternFromSearch;
        private Button btnClearPatterns;
        private Button btnExportPatterns;
        private Button btnLoadPatterns;
        private Button btnRemoveDomainName;
        private Button btnLoadDomainNames;
        private Button btnExportDomainNames;
        private Button btnAddToQueue;
        private Button btnMoveDownItem;
        private Button btnMoveUpItem;
        private Button btnRemoveParsingDetail;
        private Button btnRemoveParsingDetails;
        private Panel pnlRWordsLeft;
        private Panel pnlResultDetailsLeft;
        private Button btnClearAddress;
        private Button btnRemoveAddress;
        /// <summary>
        /// Shows the running-parse count as text; rewritten by UpdateSystemLoadPanel.
        /// </summary>
        private Label lblThreadCount;
        /// <summary>
        /// Colour cue for the same count, set by UpdateSystemLoadPanel to green, yellow or red.
        /// </summary>
        private Panel pnlThreadCountColoured;
        #endregion
        #region private member(s)

        /// <summary>
        /// Main form that owns the shared queue; add-to-queue writes its Queue and QueueCounter and
        /// updates its QueueForm when open.
        /// </summary>
        private frmMain _frmMainForm;
        /// <summary>
        /// Every thread started by the start handler is appended here so the closing handler can
        /// abort those still alive; nothing in this form removes entries, so the list keeps
        /// finished threads too.
        /// </summary>
        List<Thread> myThreads;
        /// <summary>
        /// Count of parses in progress: raised with Interlocked.Increment after a thread starts and
        /// lowered in the finally block of GetWebPageResponseFromThread, so each started parse is
        /// balanced by exactly one such callback. Read by UpdateSystemLoadPanel and by the closing
        /// prompt.
        /// </summary>
        private int _iThreadsRunning;
        /// <summary>
        /// Lock object held while names are appended to the retrieved-names list in
        /// GetDomainNamesFromThread.
        /// </summary>
        private object _objLockDomainNames = new object();
        /// <summary>
        /// Lock object held while a parse report is turned into a results row in
        /// GetWebPageResponseFromThread.
        /// </summary>
        private object _objLockWebPageResponse = new object();
        #endregion
        #region public member(s)

        /// <summary>
        /// Bound to GetDomainNamesFromThread in the constructor; public so code holding this form
        /// can reach the callback through it.
        /// </summary>
        public DelegateThreadResponseDomainNames _dlgDelegateThreadResponseDomainNames;
        /// <summary>
        /// Bound to GetWebPageResponseFromThread in the constructor; public for the same reason as
        /// the names delegate.
        /// </summary>
        public DelegateThreadPageResponse _dlgDelegateThreadPageResponse;

        #endregion
        #region delegate(s)

        /// <summary>
        /// Signature of the page-report callback: a response string plus an extra object that, for
        /// a row to appear, must be an AppGenericObject.
        /// </summary>
        public delegate void DelegateThreadPageResponse(string paramPageResponse, object paramExtra);
        /// <summary>
        /// Signature of the names callback: a list of names to append and a second list of
        /// follow-up names.
        /// </summary>
        public delegate void DelegateThreadResponseDomainNames(List<string> domainNames, List<string> followUpDomainNames);
        #endregion
        #region constructor(s)

        /// <summary>
        /// Controls are created first so the delegates and thread list are set up on a complete
        /// form; the combos stay empty until InitializeForm fills them.
        /// </summary>
        public frmHttpDomains(frmMain _frmMainFormParam)
        {
            this.InitializeComponent();
            _frmMainForm = _frmMainFormParam;
            _dlgDelegateThreadResponseDomainNames = new DelegateThreadResponseDomainNames(GetDomainNamesFromThread);
            _dlgDelegateThreadPageResponse = new DelegateThreadPageResponse(GetWebPageResponseFromThread);
            myThreads = new List<System.Threading.Thread>();
            _iThreadsRunning = 0;
        }
        #endregion

        /// <summary>
        /// Releases the component container and then lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region public method(s)

        /// <summary>
        /// Generates the string for pattern based on the number of domains and extension characters
        /// </summary>
        public string GeneratePatternString(int domains, int extensionChars, bool specificExtension, string specificExtensionString)
        {

            // Pattern building blocks come from AppDefs; each domain segment, each separator and
            // each extension slot is appended as one of these strings.
            string sOne_Domain = AppDefs.DOMAIN_NAME_ONE_DOMAIN_DEFINITION;
            string sDotString = AppDefs.DOMAIN_NAME_HAS_POINT;
            string sExtensionCharacter = AppDefs.DOMAIN_NAME_EXTENSION_CHARACTER;

            // Every pattern starts with AppDefs.DOMAIN_NAME_PREREQUISITE before the first domain
            // segment.
            StringBuilder result = new StringBuilder(AppDefs.DOMAIN_NAME_PREREQUISITE);

            // Segments are joined by the separator with none after the last: domains = 3 gives
            // segment, dot, segment, dot, segment. With domains = 0 nothing is added after the
            // prefix.
            for (int i = 1; i <= domains; i++)
            {
                result.Append(sOne_Domain);

                if (i < domains)
                {
                    result.Append(sDotString);
                }
            }
            // The separator before the extension is added only when extensionChars is above zero,
            // in both extension modes, so passing 0 with a specific extension appends that text
            // straight after the last segment.
            if (extensionChars > 0)
            {
                result.Append(sDotString);
            }

            // Character mode repeats the extension slot extensionChars times: 2 domains and 3
            // characters give prefix, segment, dot, segment, dot and three slots. Specific mode
            // appends specificExtensionString exactly as given.
            if (!specificExtension)
            {
                if (extensionChars > 0)
                {
                    for (int i = 1; i <= extensionChars; i++)
                    {
                        result.Append(sExtensionCharacter.ToString());
                    }
                }
            }
            else
            {
                result.Append(specificExtensionString);
            }

            return result.ToString();
        }


        /// <summary>
        /// Generates the preview text string for pattern based on the number of domains and extension characters
        /// </summary>
        public string GeneratePreview(int domains, int extensionChars, bool specificExtension, string specificExtensionString)
        {

            // The preview mirrors the shape of GeneratePatternString but writes readable words
            // instead of AppDefs pieces, with no prefix.
            string sOne_Domain = "domain";
            string sDotString = ".";

            StringBuilder result = new StringBuilder();
            int i;
            // Segments are numbered from 1: domains = 2 yields domain1.domain2, and domains = 0
            // yields nothing.
            for (i = 1; i <= domains; i++)
            {
                result.Append(sOne_Domain + i.ToString());

                if (i < domains)
                {
                    result.Append(sDotString);
                }
            }

            int iExtensionIndex = 0;

            // Same rule as the pattern builder: a dot before the extension only when
            // extensionChars is above zero.
            if (extensionChars > 0)
            {
                result.Append(sDotString);
            }

            if (!specificExtension)
            {
                if (extensionChars > 0)
                {
                    // Character mode writes consecutive letters starting at a and stops after
                    // extensionChars of them: 3 gives abc, so 2 domains and 3 characters preview
                    // as domain1.domain2.abc. The loop ends at z, so any count above 26 still
                    // shows 26 letters.
                    for (char j = 'a'; j <= 'z'; j++)
                    {
                        iExtensionIndex++;
                        result.Append(j.ToString());
                        if (extensionChars == iExtensionIndex)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // Specific mode appends the given text, so 2 domains, 1 character and com preview
                // as domain1.domain2.com.
                result.Append(specificExtensionString);
            }

            return result.ToString();
        }

        /// <summary>
        /// Called by the system when this form is created in order to initialize this form.
        /// </summary>
        /// <returns>True or false in case of success or failure.</returns>
        public bool InitializeForm()
        {
            try
            {
                // Shows an idle load display before any parse starts, replacing the designer's
                // placeholder text.
                lblThreadCount.Text = "Processes: 0";
                pnlThreadCountColoured.BackColor = Color.Green;
                //Background color
                bool bSuccess = ChangeBackgroundColor(AppCurrentContext.GetInstance().HttpWindowBackgroundColor);
                // Initialisation stops only when the colour change failed and recorded a non-zero
                // error number; the error stays on the form's error object for the caller to
                // handle.
                if (!bSuccess && error.ErrorNumber != 0)
                {
                    return false;
                }

                // Set up our tooltip panel
                ucToolTip.SetUpPanel(12, 13, 14, "Switch Tooltips On/Off");

                // Set Up Form name title
                this.Text = "Fast WhoIs - Http Domains";

                // Sets up service type items 
                AppGenericObject item;
                // Domain-count entries run from 1 to AppDefs.SEARCH_DOMAIN_COUNT, with the label
                // in Object1 and the int in Object2 for later casts.
                for (int i = 1; i <= AppDefs.SEARCH_DOMAIN_COUNT; i++)
                {
                    item = new AppGenericObject();
                    item.Object2 = i;
                    if (i == 1)
                    {
                        item.Object1 = i.ToString() + " Domain";
                    }
                    else
                    {
                        item.Object1 = i.ToString() + " Domains";
                    }
                    cmbSelectDomainNames.Items.Add(item);
                }
                // Selecting index 0 raises SelectedIndexChanged and requests a preview while the
                // extension combo is still empty; the -1 checks in the preview method make that
                // early call do nothing.
                cmbSelectDomainNames.SelectedIndex = 0;

                AppGenericObject item2;
                // Extension-count entries start at 1, so every wizard pattern made from this combo
                // gets a separator before its extension.
                for (int j = 1; j <= AppDefs.SEARCH_EXTENSION_CHARACTERS_COUNT; j++)
                {
                    item2 = new AppGenericObject();
                    item2.Object2 = j;
                    if (j == 1)
                    {
                        item2.Object1 = j.ToString() + " Character";
                    }
                    else
                    {
                        item2.Object1 = j.ToString() + " Characters";
                    }
                    cmbDefineExtensionCharCount.Items.Add(item2);
                }
                // This is the first moment both combos have a selection; with character mode
                // checked by default the preview becomes domain1.a.
                cmbDefineExtensionCharCount.SelectedIndex = 0;

                // Set the text for preview
                ShowPreviewTextForDomainNameAndExtension();

                // Show user or wizard panel
                ShowUserOrWizzardPanels();

                // Adding encoding format to combo box
                AppGenericObject encodingFormat = new AppGenericObject();

                encodingFormat.Object1 = "Default - The encoding for the system's current code page";
                encodingFormat.Object2 = Encoding.Default;
                cmbEncodingForAddress.Items.Add(encodingFormat);

                encodingFormat = new AppGenericObject();
                encodingFormat.Object1 = "UTF7 - The encoding for the UTF-7 format";
                encodingFormat.Object2 = Encoding.UTF7;
                cmbEncodingForAddress.Items.Add(encodingFormat);

                encodingFormat = new AppGenericObject();
                encodingFormat.Object1 = "UTF8 - The encoding for the UTF-8 format.";
                encodingFormat.Object2 = Encoding.UTF8;
                cmbEncodingForAddress.Items.Add(encodingFormat);

                encodingFormat = new AppGenericObject();
                encodingFormat.Object1 = "UTF32 - The encoding for the UTF-32 format using the little-endian byte order.";
                encodingFormat.Object2 = Encoding.UTF32;
                cmbEncodingForAddress.Items.Add(encodingFormat);

                encodingFormat = new AppGenericObject();
                encodingFormat.Object1 = "Unicode - The encoding for the UTF-16 (Unicode) format using the little-endian byte order.";
                encodingFormat.Object2 = Encoding.Unicode;
                cmbEncodingForAddress.Items.Add(encodingFormat);

                encodingFormat = new AppGenericObject();
                encodingFormat.Object1 = "BigEndianUnicode - The encoding for the UTF-16 (BigEndianUnicode) format using the big-endian byte order.";
                encodingFormat.Object2 = Encoding.BigEndianUnicode;
                cmbEncodingForAddress.Items.Add(encodingFormat);

                encodingFormat = new AppGenericObject();
                encodingFormat.Object1 = "ASCII - The encoding for the ASCII (7 bit) character set.";
                encodingFormat.Object2 = Encoding.ASCII;
                cmbEncodingForAddress.Items.Add(encodingFormat);

                // Select the third item on UTF8
                cmbEncodingForAddress.SelectedIndex = 2;

                // Suggested addresses for the editable combo; an address becomes parseable only
                // after the add-address button puts it in the address list.
                cmbSelectWebSite.Items.Add("http://www.google.com/");
                cmbSelectWebSite.Items.Add("http://www.yahoo.com/");
                cmbSelectWebSite.Items.Add("http://www.msn.com/");
                cmbSelectWebSite.SelectedIndex = 0;

                // Add default patterns here
                btnLoadDefaultPatterns_Click(null, null);
            }
            catch (Exception ex)
            {
                // Any exception during set-up is recorded on the form's error object and reported
                // through a false return rather than shown here.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_HTTP_DOMAINS_FORM,
                                        AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_HTTP_DOMAINS_FORM_DETAILS,
                                        ex.StackTrace + " " + ex.Message,
                                        AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_HTTP_DOMAINS_FORM_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Show a preview text for the currently selected domain and extension
        /// </summary>
        public void ShowPreviewTextForDomainNameAndExtension()
        {
            // Both combos need a selection with a non-null item before the casts below; this
            // guards the calls made while InitializeForm is still filling them.
            if (cmbSelectDomainNames.SelectedIndex != -1 && cmbDefineExtensionCharCount.SelectedIndex != -1 &&
                cmbSelectDomainNames.Items[cmbSelectDomainNames.SelectedIndex] != null && cmbDefineExtensionCharCount.Items[cmbDefineExtensionCharCount.SelectedIndex] != null)
            {
                AppGenericObject domains = (AppGenericObject)cmbSelectDomainNames.Items[cmbSelectDomainNames.SelectedIndex];
                int iDomainCount = (int)domains.Object2;

                AppGenericObject extensionChars = (AppGenericObject)cmbDefineExtensionCharCount.Items[cmbDefineExtensionCharCount.SelectedIndex];
                int iExtensionChars = (int)extensionChars.Object2;

                string sPreview = string.Empty;

                // If neither extension radio is checked, the preview box is set to an empty
                // string.
                if (rdoExtensionByCharacters.Checked)
                {
                    sPreview = GeneratePreview(iDomainCount, iExtensionChars, false, string.Empty);
                }
                else if (rdoExtensionBySpecifying.Checked)
                {
                    sPreview = GeneratePreview(iDomainCount, iExtensionChars, true, txtDefineSpecificExtension.Text);
                }

                txtSearchForDomainsPreview.Text = sPreview;
            }
        }
        #endregion
        #region private method(s)
        /// <summary>
        /// Refreshes the preview whenever the domain count changes, including the programmatic
        /// selection made in InitializeForm.
        /// </summary>
        private void cmbSelectDomainNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Show preview text
            ShowPreviewTextForDomainNameAndExtension();
        }

        /// <summary>
        /// Refreshes the preview whenever the extension character count changes.
        /// </summary>
        private void cmbDefineExtension_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPreviewTextForDomainNameAndExtension();
        }

        private void frmHttpDomains_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only this extension radio has a handler; both radios share one panel, so checking either
        /// one changes this one's state and lands here.
        /// </summary>
        private void rdoExtensionBySpecifying_CheckedChanged(object sender, EventArgs e)
        {
            ShowPreviewTextForDomainNameAndExtension();
        }

        /// <summary>
        /// Every keystroke in the specific-extension box refreshes the preview, even in character
        /// mode where the text is not shown.
        /// </summary>
        private void txtDefineSpecificExtension_TextChanged(object sender, EventArgs e)
        {
            ShowPreviewTextForDomainNameAndExtension();
        }

        private void btnAddPatternToSearch_Click(object sender, EventArgs e)
        {
            try
            {
                AppWebSearchPattern pattern = new AppWebSearchPattern();

                // Determine type of pattern selected
                if (rdoPatternType_User.Checked)
                {
                    // Raw text becomes the pattern result without any check; an empty entry is
                    // still added as a row but is skipped when patterns are collected for a parse.
                    pattern.PatternType = AppDefs.SEARCH_PATTERN_TYPE.USER_SPECIFIC_REGEX_PATERN;
                    pattern.PatternResult = txtEnterSpecifcPatternHere.Text;

                }
                else // Wizard
                {
                    // Wizard rows record the selected counts alongside the generated strings so
                    // the list can show them and export can save them.
                    pattern.PatternType = AppDefs.SEARCH_PATTERN_TYPE.WIZARD_DEFINED_PATTERN;

                    AppGenericObject domains = (AppGenericObject)cmbSelectDomainNames.Items[cmbSelectDomainNames.SelectedIndex];
                    int iDomainCount = (int)domains.Object2;
                    pattern.DomainCount = iDomainCount;

                    AppGenericObject extensionChars = (AppGenericObject)cmbDefineExtensionCharCount.Items[cmbDefineExtensionCharCount.SelectedIndex];
                    int iExtensionChars = (int)extensionChars.Object2;
                    pattern.ExtensionCount = iExtensionChars;

                    // SpecificExtension is stored in both extension modes; only ExtensionType
                    // tells which mode produced the pattern.
                    pattern.SpecificExtension = txtDefineSpecificExtension.Text;

                    string sPreview = string.Empty;

                    string sPatternResult = string.Empty;

                    // Preview and pattern are built from the same arguments, so for wizard rows
                    // the preview column always matches the pattern column.
                    if (rdoExtensionByCharacters.Checked)
                    {
                        pattern.ExtensionType = AppDefs.EXTENSION_TYPE.CHARACTER_COUNT_EXTENSION;

                        sPreview = GeneratePreview(iDomainCount, iExtensionChars, false, string.Empty);
                        sPatternResult = GeneratePatternString(iDomainCount, iExtensionChars, false, string.Empty);
                    }
                    else if (rdoExtensionBySpecifying.Checked)
                    {
                        pattern.ExtensionType = AppDefs.EXTENSION_TYPE.SPECIFIC_EXTENSION;

                        sPreview = GeneratePreview(iDomainCount, iExtensionChars, true, txtDefineSpecificExtension.Text);
                        sPatternResult = GeneratePatternString(iDomainCount, iExtensionChars, true, txtDefineSpecificExtension.Text);
                    }

                    pattern.PatternResult = sPatternResult;
                    pattern.PreviewResult = sPreview;

                }

                // Add pattern to list now
                bool bSuccess = AddSearchPattern(pattern);
                // On failure AddSearchPattern leaves its error on the form's error object, which
                // is shown here before returning.
                if (!bSuccess && Error.ErrorNumber != 0)
                {
                    Error.HandleError(true, false);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions such as an invalid cast from a combo item are reported through the
                // form's error object with the add-pattern message.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SEARCH_PATTERNS_TO_LIST,
                                      AppDefs.ERROR_GUI_COULD_NOT_ADD_SEARCH_PATTERNS_TO_LIST_DETAILS,
                                      ex.StackTrace + " " + ex.Message,
                                      AppDefs.ERROR_GUI_COULD_NOT_ADD_SEARCH_PATTERNS_TO_LIST_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Appends one row without checking for duplicates, so the same pattern can appear several
        /// times and is then handed to the worker several times.
        /// </summary>
        public bool AddSearchPattern(AppWebSearchPattern pattern)
        {
            try
            {
                ListViewItem itemResult = new ListViewItem();
                itemResult.Text = string.Empty;
                itemResult.Tag = pattern;
                // Four sub-items after the main one so indexes 1 to 4 exist before they are
                // written below.
                itemResult.SubItems.Add(new ListViewItem.ListViewSubItem());
                itemResult.SubItems.Add(new ListViewItem.ListViewSubItem());
                itemResult.SubItems.Add(new ListViewItem.ListViewSubItem());
                itemResult.SubItems.Add(new ListViewItem.ListViewSubItem());

                // There are details
                string sDomainCount = string.Empty;
                string sExtensionCount = string.Empty;
                string sPreviewResult = string.Empty;
                string sPatternResult = string.Empty;

                // User patterns show only their text in the pattern column; wizard patterns fill
                // all four columns. A pattern of any other type gets a row with empty columns,
                // which the start handler then skips.
                if (pattern.PatternType == AppDefs.SEARCH_PATTERN_TYPE.USER_SPECIFIC_REGEX_PATERN)
                {
                    sDomainCount = string.Empty;
                    sExtensionCount = string.Empty;
                    sPreviewResult = string.Empty;
                    sPatternResult = pattern.PatternResult;
                }
                else if (pattern.PatternType == AppDefs.SEARCH_PATTERN_TYPE.WIZARD_DEFINED_PATTERN)
                {
                    sDomainCount = pattern.DomainCount.ToString();
                    sExtensionCount = pattern.ExtensionCount.ToString();
                    sPreviewResult = pattern.PreviewResult;
                    sPatternResult = pattern.PatternResult;
                }

                itemResult.SubItems[1].Text = sDomainCount;
                itemResult.SubItems[2].Text = sExtensionCount;
                itemResult.SubItems[3].Text = sPreviewResult;
                itemResult.SubItems[4].Text = sPatternResult;

                // The row's Tag keeps the pattern object itself, which export serialises later.
                lstPatterns.Items.Add(itemResult);

            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SEARCH_PATTERNS_TO_LIST,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_SEARCH_PATTERNS_TO_LIST_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_SEARCH_PATTERNS_TO_LIST_TEXT);
                // Returns false with the error recorded so callers can decide whether to show it;
                // the list is left without the new row.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Show the selected panel (User or Wizard) which will be used in further parsing
        /// </summary>
        public void ShowUserOrWizzardPanels()
        {
            // Exactly one of the two step-2 panels is visible, matching the selected pattern type.
            if (rdoPatternType_User.Checked)
            {
                pnlUserPattern.Visible = true;
                pnlWizardPattern.Visible = false;
            }
            else
            {
                pnlUserPattern.Visible = false;
                pnlWizardPattern.Visible = true;
            }
        }

        /// <summary>
        /// Either radio changing fires its own handler, so both call the same panel switch.
        /// </summary>
        private void rdoPatternType_Wizard_CheckedChanged(object sender, EventArgs e)
        {
            ShowUserOrWizzardPanels();
        }

        private void rdoPatternType_User_CheckedChanged(object sender, EventArgs e)
        {
            ShowUserOrWizzardPanels();
        }

        private void btnWebSiteAddressStart_Click(object sender, EventArgs e)
        {
            try
            {
                // A selected address is required; SelectedIndex is -1 when nothing is selected,
                // which shows a warning and starts nothing.
                if (lstWebPageAddressesToParse.SelectedIndex < 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_A_FILE_OR_WEB_ADDRESS,
                                            AppDefs.ERROR_TYPE_WARNING,
                                            AppDefs.ERROR_GUI_PLEASE_SELECT_A_FILE_OR_WEB_ADDRESS_DETAILS,
                                            AppDefs.ERROR_GUI_PLEASE_SELECT_A_FILE_OR_WEB_ADDRESS_DETAILS,
                                            AppDefs.ERROR_GUI_PLEASE_SELECT_A_FILE_OR_WEB_ADDRESS_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                // Items are strings because the add-address handler only ever adds the combo text.
                string sRequestURL = (string)lstWebPageAddressesToParse.Items[lstWebPageAddressesToParse.SelectedIndex];

                // A new worker per click, given this form; clicking again on the same address
                // starts another independent parse.
                AppHttpDomainsAsync http = new AppHttpDomainsAsync(this);
                http.SetRequestURL(sRequestURL);

                // The encoding chosen in the combo is handed to the worker for reading the page or
                // file content.
                AppGenericObject encodingObject = (AppGenericObject)cmbEncodingForAddress.Items[cmbEncodingForAddress.SelectedIndex];
                Encoding encoding = (Encoding)encodingObject.Object2;
                http.SetRequestEncoding(encoding);

                //Collect regular expression search patterns
                List<string> lstSearchPatterns = new List<string>();
                string sSearchPattern = string.Empty;
                // Pattern text comes from the fifth column of every row, user or wizard, skipping
                // empty ones; if all are empty the worker still starts with an empty list.
                foreach (ListViewItem itemSearch in lstPatterns.Items)
                {
                    sSearchPattern = itemSearch.SubItems[4].Text;
                    if (!sSearchPattern.Equals(string.Empty))
                    {
                        lstSearchPatterns.Add(sSearchPattern);
                    }
                }

                http.SetPatternList(lstSearchPatterns);

                ThreadStart myThreadStart = new ThreadStart(http.Run);

                Thread myThread = new Thread(myThreadStart);
                // The thread is recorded before it starts so the closing handler can find it.
                myThreads.Add(myThread);
                // Background threads do not keep the process alive once the foreground threads
                // have ended.
                myThread.IsBackground = true;
                myThread.Start();
                // The counter rises only after Start returned; if anything above throws, the catch
                // shows the message and the count stays unchanged.
                Interlocked.Increment(ref _iThreadsRunning);

                // Refreshes the label and colour straight away so the new parse shows up in the
                // load display.
                UpdateSystemLoadPanel(_iThreadsRunning);
            }
            catch (Exception ex)
            {
                // Failures here are shown in a plain message box rather than through the form's
                // error object.
                MessageBox.Show(ex.StackTrace + " " + ex.Message);
            }
        }

        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            // Closing raises FormClosing, where running parses trigger a confirmation prompt.
            this.Close();
        }

        private void ucToolTip_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                // Flips the tooltip component on or off and then redraws the panel with the
                // matching set of images.
                toolTip1.Active = (toolTip1.Active) ? false : true;
                if (toolTip1.Active)
                {
                    ucToolTip.SetUpPanel(12, 13, 14, "Switch Tooltips On/Off");
                }
                else
                {
                    ucToolTip.SetUpPanel(15, 16, 17, "Switch Tooltips On/Off");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends each name in the order given, including repeats of names already listed; a null
        /// list adds nothing. Concurrent calls into this method are serialised by the lock.
        /// </summary>
        public void GetDomainNamesFromThread(List<string> domainNames, List<string> followUpDomainNames)
        {
            try
            {
                lock (_objLockDomainNames)
                {
                    if (domainNames != null)
                    {
                        foreach (string word in domainNames)
                        {
                            lstGatheredDomainNames.Items.Add(word);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures while appending are shown immediately through the form's error object.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_DOMAIN_NAMES_FROM_WEBSITE,
                                               AppDefs.ERROR_GUI_COULD_NOT_HANDLE_DOMAIN_NAMES_FROM_WEBSITE_DETAILS,
                                               ex.StackTrace + " " + ex.Message,
                                               AppDefs.ERROR_GUI_COULD_NOT_HANDLE_DOMAIN_NAMES_FROM_WEBSITE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Turns one parse report into a results row; only an AppGenericObject in paramExtra
        /// produces a row, and its Object slots are read as shown below.
        /// </summary>
        public void GetWebPageResponseFromThread(string param, object paramExtra)
        {
            try
            {
                lock (_objLockWebPageResponse)
                {
                    if (paramExtra is AppGenericObject)
                    {
                        ListViewItem itemResult = new ListViewItem();
                        itemResult.Text = string.Empty;
                        itemResult.SubItems.Add(new ListViewItem.ListViewSubItem());
                        itemResult.SubItems.Add(new ListViewItem.ListViewSubItem());
                        itemResult.SubItems.Add(new ListViewItem.ListViewSubItem());
                        itemResult.SubItems[1].Text = string.Empty;
                        itemResult.SubItems[2].Text = string.Empty;
                        itemResult.SubItems[3].Text = string.Empty;

                        AppGenericObject obj = (AppGenericObject)paramExtra;
                        itemResult.Tag = obj;

                        string sResponseCode = string.Empty;
                        string sRequest = string.Empty;
                        string sDetails = string.Empty;

                        int iImageIndex = -1;

                        // Object3 fills the status code column and Object2 the address column;
                        // null slots leave the column empty.
                        if (obj.Object3 != null)
                        {
                            sResponseCode = obj.Object3.ToString();
                        }
                        if (obj.Object2 != null)
                        {
                            sRequest = obj.Object2.ToString();
                        }
                        // When Object5 holds a name list, the details column lists them each
                        // followed by a comma, so a.com and b.net give a.com,b.net, ending in a
                        // comma. Otherwise it shows Object7, a space, then Object6, skipping
                        // whichever is null.
                        if (obj.Object5 != null)
                        {
                            StringBuilder sbDomains = new StringBuilder();
                            List<string> listDomainNames = (List<string>)obj.Object5;
                            foreach (string str in listDomainNames)
                            {
                                sbDomains.Append(str + ",");
                            }
                            sDetails = sbDomains.ToString();
                        }
                        else
                        {
                            if (obj.Object7 != null)
                            {
                                sDetails = obj.Object7.ToString() + " ";
                            }
                            if (obj.Object6 != null)
                            {
                                sDetails += obj.Object6.ToString();
                            }
                        }

                        // Object1 selects the icon: GOOD uses image 4, WARNING image 3 and ERROR
                        // image 2, which are the ok, warning and error images keyed in
                        // InitializeComponent; any other value leaves the row without an icon.
                        if (obj.Object1 != null && obj.Object1.Equals("GOOD"))
                        {
                            iImageIndex = 4;
                        }
                        else if (obj.Object1 != null && obj.Object1.Equals("WARNING"))
                        {
                            iImageIndex = 3;
                        }
                        else if (obj.Object1 != null && obj.Object1.Equals("ERROR"))
                        {
                            iImageIndex = 2;
                        }

                        if (iImageIndex >= 0)
                        {
                            itemResult.ImageIndex = iImageIndex;
                        }

                        itemResult.SubItems[1].Text = sResponseCode;
                        itemResult.SubItems[2].Text = sRequest;
                        itemResult.SubItems[3].Text = sDetails;

                        // The row keeps the report object in Tag and is appended at the end of the
                        // results list.
                        lstParsingResults.Items.Add(itemResult);
                    }
                }
            }
            catch (Exception ex)
            {
                // A malformed report, such as Object5 not being a string list, is reported here
                // and adds no row.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_WEB_SITE_RESPONSE_TRYING_TO_GET_DOMAIN_NAMES,
                                               AppDefs.ERROR_GUI_COULD_NOT_HANDLE_WEB_SITE_RESPONSE_TRYING_TO_GET_DOMAIN_NAMES_DETAILS,
                                               ex.StackTrace + " " + ex.Message,
                                               AppDefs.ERROR_GUI_COULD_NOT_HANDLE_WEB_SITE_RESPONSE_TRYING_TO_GET_DOMAIN_NAMES_TEXT);
                error.HandleError(true, false);
            }
            finally
            {
                // Runs on every call, including failures and reports that are not an
                // AppGenericObject, so each call counts as one finished parse.
                Interlocked.Decrement(ref _iThreadsRunning);
                UpdateSystemLoadPanel(_iThreadsRunning);
            }
        }

        #endregion

        private void btnClearDomainNames_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks for confirmation first; the list is cleared only when the answer sets
                // IsOkOrCancel.
                AppError error = new AppError(AppDefs.ERROR_GUI_DOMAIN_NAMES_RETRIEVED_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_ITEMS_FROM_WORD_LIST,
                                    AppDefs.ERROR_TYPE_QUESTION,
                                    AppDefs.ERROR_GUI_DOMAIN_NAMES_RETRIEVED_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_ITEMS_FROM_WORD_LIST_DETAILS,
                                    AppDefs.ERROR_GUI_DOMAIN_NAMES_RETRIEVED_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_ITEMS_FROM_WORD_LIST_DETAILS,
                                    AppDefs.ERROR_GUI_DOMAIN_NAMES_RETRIEVED_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_ITEMS_FROM_WORD_LIST_TEXT);
                error.HandleError(true, false);
                if (error.IsOkOrCancel)
                {
                    lstGatheredDomainNames.Items.Clear();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnAddWebPageAddress_Click(object sender, EventArgs e)
        {
            // Takes the combo's text, whether typed or picked, and rejects an empty value with a
            // message.
            string sWebAddress = cmbSelectWebSite.Text;
            if (sWebAddress.Equals(string.Empty))
            {
                MessageBox.Show("The address you add should not be empty");
                return;
            }
            // Contains compares strings by value and case, so an address differing only in letter
            // case is kept as a second entry.
            if (!lstWebPageAddressesToParse.Items.Contains(sWebAddress))
            {
                lstWebPageAddressesToParse.Items.Add(sWebAddress);
            }
        }

        private void btnSpecificPatternWarning_Click(object sender, EventArgs e)
        {
            try
            {
                string sMessage = "Entering some wrong patterns can cause unpredicatable behaviour";
                // Shows the warning text as a tooltip next to the button through the shared
                // context helper.
                AppCurrentContext.GetInstance().ShowToolTipForControl(toolTip1, sMessage, btnSpecificPatternWarning);
            }
            catch
            {
            }
        }

        private void btnClearPatterns_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears every pattern without a confirmation prompt, unlike the names and address
                // lists.
                lstPatterns.Items.Clear();
            }
            catch
            {
            }
        }

        private void btnRemovePatternFromSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstPatterns.SelectedItems.Count > 0)
                {
                    // The selection is copied to an array first because removing items while
                    // walking SelectedItems would change the collection being walked.
                    ListViewItem[] selItems = new ListViewItem[lstPatterns.SelectedItems.Count];
                    lstPatterns.SelectedItems.CopyTo(selItems, 0);
                    foreach (ListViewItem selItem in selItems)
                    {
                        lstPatterns.Items.Remove(selItem);
                    }
                }
            }
            catch
            {
            }
        }

        private void btnExportPatterns_Click(object sender, EventArgs e)
        {
            try
            {
                string sFile = "";

                // Select file dialog
                SaveFileDialog fileDialog = new SaveFileDialog();
                string sFolder = AppCurrentContext.GetInstance().WorkingFolder;
                // Starts the dialog in the working folder from the app context when it is set and
                // exists; otherwise in the current directory.
                if (String.IsNullOrEmpty(sFolder))
                {
                    fileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                }
                else if (System.IO.Directory.Exists(sFolder))
                {
                    // Set default folder
                    fileDialog.InitialDirectory = sFolder;
                }
                else
                {
                    fileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                }
                fileDialog.Title = "Select the file in which to save the search patterns!";
                fileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                fileDialog.FilterIndex = 0;
                fileDialog.RestoreDirectory = false;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    sFile = fileDialog.FileName;
                }
                // The dialog is disposed before the patterns are written; only the chosen file
                // name is kept.
                fileDialog.Dispose();
                fileDialog = null;

                // List of patterns
                List<AppWebSearchPattern> listPatterns = new List<AppWebSearchPattern>();
                // Each row's Tag, in the order shown, is what gets written, so the saved file
                // keeps the list order.
                foreach (ListViewItem itemSearch in lstPatterns.Items)
                {
                    listPatterns.Add((AppWebSearchPattern)itemSearch.Tag);
                }
                AppXMLSerializeOperations xml = new AppXMLSerializeOperations();
                bool bSuccess = xml.XMLSerializeSearchPatterns(sFile, listPatterns);
                // A failed write with a non-zero error number is shown through the serializer's
                // own error object.
                if (!bSuccess && xml.Error.ErrorNumber != 0)
                {
                    xml.Error.HandleError(true, false);
                    return;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXPORT_SEARCH_PATTERNS_LIST,
                                      AppDefs.ERROR_GUI_COULD_NOT_EXPORT_SEARCH_PATTERNS_LIST_DETAILS,
                                      ex.StackTrace + " " + ex.Message,
                                      AppDefs.ERROR_GUI_COULD_NOT_EXPORT_SEARCH_PATTERNS_LIST_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnLoadPatterns_Click(object sender, EventArgs e)
        {
            try
            {
                string sFile = "";

                // Select file dialog
                OpenFileDialog fileDialog = new OpenFileDialog();
                // Same folder choice as export: working folder if set and present, otherwise the
                // current directory.
                string sFolder = AppCurrentContext.GetInstance().WorkingFolder;
                if (String.IsNullOrEmpty(sFolder))
                {
                    fileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                }
                else if (System.IO.Directory.Exists(sFolder))
                {
                    // Set default folder
                    fileDialog.InitialDirectory = sFolder;
                }
                else
                {
                    fileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                }
                fileDialog.Title = "Select the file from which to load the search patterns!";
                fileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                fileDialog.FilterIndex = 0;
                fileDialog.RestoreDirectory = false;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    sFile = fileDialog.FileName;
                }
                fileDialog.Dispose();
                fileDialog = null;

                // File.Exists is false for the empty name left by a cancelled dialog, so nothing
                // happens in that case.
                if (File.Exists(sFile))
                {
                    AppXMLSerializeOperations xml = new AppXMLSerializeOperations();
                    List<AppWebSearchPattern> listPatterns = xml.XMLDeserializeSearchPatterns(sFile);
                    // A null result with error number 0 ends silently without changing the list.
                    if (listPatterns == null)
                    {
                        if (xml.Error.ErrorNumber != 0)
                        {
                            xml.Error.HandleError(true, false);
                            return;
                        }
                    }
                    else
                    {
                        bool patternAddFailed = false;
                        AppError patternAddError = null;
                        // Loaded patterns are appended after those already listed; the loop stops
                        // at the first row that fails and keeps the rows added before it.
                        foreach (AppWebSearchPattern pattern in listPatterns)
                        {
                            bool bSuccess = AddSearchPattern(pattern);
                            if (!bSuccess && Error.ErrorNumber != 0)
                            {
                                patternAddFailed = true;
                                patternAddError = Error;
                            }
                            if (patternAddFailed)
                            {
                                patternAddError.HandleError(true, false);
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_SEARCH_PATTERNS_TO_LIST,
                                     AppDefs.ERROR_GUI_COULD_NOT_LOAD_SEARCH_PATTERNS_TO_LIST_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_LOAD_SEARCH_PATTERNS_TO_LIST_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnLoadDefaultPatterns_Click(object sender, EventArgs e)
        {
            try
            {

                // Default extensions come from the shared app context and are combined with each
                // domain count below.
                List<string> listExtensions = AppCurrentContext.GetInstance().DefaultExtensions;
                // A count of 1 is passed only so the generators put a separator before the
                // specific extension; with 0, com would follow the last segment directly.
                int iExtensionChars = 1;

                // Domain counts 1 to 5 in the outer loop and extensions in the inner one: with com
                // and net this adds 1 domain com, 1 domain net, 2 domains com and so on, ten rows
                // in all, e.g. domain1.domain2.com for the third.
                for (int j = 1; j <= 5; j++)
                {
                    foreach (string extension in listExtensions)
                    {
                        AppWebSearchPattern pattern = new AppWebSearchPattern();

                        pattern.PatternType = AppDefs.SEARCH_PATTERN_TYPE.WIZARD_DEFINED_PATTERN;
                        pattern.ExtensionType = AppDefs.EXTENSION_TYPE.SPECIFIC_EXTENSION;

                        pattern.DomainCount = j;

                        pattern.SpecificExtension = extension;

                        string sPreview = string.Empty;
                        string sPatternResult = string.Empty;

                        sPreview = GeneratePreview(pattern.DomainCount, iExtensionChars, true, pattern.SpecificExtension);
                        sPatternResult = GeneratePatternString(pattern.DomainCount, iExtensionChars, true, pattern.SpecificExtension);

                        pattern.PreviewResult = sPreview;
                        pattern.PatternResult = sPatternResult;

                        // Add pattern to list now
                        bool bSuccess = AddSearchPattern(pattern);
                        // Stops at the first row that cannot be added, leaving the rows already
                        // added in place.
                        if (!bSuccess && Error.ErrorNumber != 0)
                        {
                            Error.HandleError(true, false);
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_PATTERNS,
                                      AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_PATTERNS_DETAILS,
                                      ex.StackTrace + " " + ex.Message,
                                      AppDefs.ERROR_GUI_COULD_NOT_LOAD_DEFAULT_PATTERNS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnRemoveParsingDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstParsingResults.SelectedItems.Count > 0)
                {
                    // Copies the selection before removing, as removing while walking
                    // SelectedItems would change the collection.
                    ListViewItem[] selItems = new ListViewItem[lstParsingResults.SelectedItems.Count];
                    lstParsingResults.SelectedItems.CopyTo(selItems, 0);
                    foreach (ListViewItem selItem in selItems)
                    {
                        lstParsingResults.Items.Remove(selItem);
                    }
                }
            }
            catch
            {
            }
        }

        private void btnRemoveParsingDetails_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears all results without a prompt; the running-parse counter is not touched.
                lstParsingResults.Items.Clear();
            }
            catch
            {
            }
        }

        private void btnRemoveDomainName_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on all selected names because the list allows extended multi-selection.
                if (lstGatheredDomainNames.SelectedItem != null)
                {
                    object[] selItems = new object[lstGatheredDomainNames.SelectedItems.Count];
                    lstGatheredDomainNames.SelectedItems.CopyTo(selItems, 0);
                    foreach (object selItem in selItems)
                    {
                        lstGatheredDomainNames.Items.Remove(selItem);
                    }
                }
            }
            catch
            {
            }
        }

        private void btnMoveUpItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With several names selected SelectedIndex is the first of them; -1 or 0 fail the
                // check and nothing moves.
                int selIndex = lstGatheredDomainNames.SelectedIndex;

                if (selIndex - 1 >= 0)
                {
                    // Swaps the item with its upper neighbour: index 3 trades places with 2 and
                    // the selection follows to 2.
                    object temp = lstGatheredDomainNames.Items[selIndex - 1];
                    lstGatheredDomainNames.Items[selIndex - 1] = lstGatheredDomainNames.Items[selIndex];
                    lstGatheredDomainNames.Items[selIndex] = temp;

                    // Clearing first leaves only the moved item selected in the multi-select list.
                    lstGatheredDomainNames.SelectedItems.Clear();
                    lstGatheredDomainNames.SelectedIndex = selIndex - 1;

                }

            }
            catch
            {
            }
        }

        private void btnMoveDownItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstGatheredDomainNames.SelectedItem != null)
                {
                    int selIndex = lstGatheredDomainNames.SelectedIndex;

                    // The last item cannot move down: with 5 items, index 4 fails 4 + 1 < 5.
                    if (selIndex + 1 < lstGatheredDomainNames.Items.Count)
                    {
                        object temp = lstGatheredDomainNames.Items[selIndex + 1];
                        lstGatheredDomainNames.Items[selIndex + 1] = lstGatheredDomainNames.Items[selIndex];
                        lstGatheredDomainNames.Items[selIndex] = temp;

                        // Selection is reset to the moved item only, so repeated clicks keep
                        // moving the same name.
                        lstGatheredDomainNames.SelectedItems.Clear();
                        lstGatheredDomainNames.SelectedIndex = selIndex + 1;
                    }
                }

            }
            catch
            {
            }
        }

        private void btnExportDomainNames_Click(object sender, EventArgs e)
        {
            try
            {
                string sFile = "";

                // When the active license key is empty a warning is shown first, and names longer
                // than 10 characters are left out of the file below.
                if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                {
                    AppError error = new AppError(AppDefs.ERROR_GUI_TRIAL_VERSION_DOMAIN_NAMES_OVER_10_CHARS_WILL_BE_IGNORED,
                                     AppDefs.ERROR_TYPE_WARNING,
                                     AppDefs.ERROR_GUI_TRIAL_VERSION_DOMAIN_NAMES_OVER_10_CHARS_WILL_BE_IGNORED_DETAILS,
                                     AppDefs.ERROR_GUI_TRIAL_VERSION_DOMAIN_NAMES_OVER_10_CHARS_WILL_BE_IGNORED_DETAILS,
                                     AppDefs.ERROR_GUI_TRIAL_VERSION_DOMAIN_NAMES_OVER_10_CHARS_WILL_BE_IGNORED_TEXT);
                    error.HandleError(true, false);
                }

                // Select file dialog
                SaveFileDialog fileDialog = new SaveFileDialog();
                string sFolder = AppCurrentContext.GetInstance().WorkingFolder;
                if (String.IsNullOrEmpty(sFolder))
                {
                    fileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                }
                else if (Directory.Exists(sFolder))
                {
                    // Set default folder
                    fileDialog.InitialDirectory = sFolder;
                }
                else
                {
                    fileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                }

                fileDialog.Title = "Select the file in which to export items from the domain list!";
                fileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                fileDialog.FilterIndex = 0;
                fileDialog.RestoreDirectory = false;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    sFile = fileDialog.FileName;
                }
                fileDialog.Dispose();
                fileDialog = null;

                // A cancelled dialog leaves the name empty and ends the export without writing
                // anything.
                if (sFile.Equals(string.Empty))
                {
                    return;
                }

                string expFile = sFile;

                StringBuilder sb = new StringBuilder("");
                if (lstGatheredDomainNames.Items.Count > 0)
                {
                    // Each name is followed by AppDefs.NEWLINE except the one whose first index is
                    // the last position, so a, b, c are written as a, NEWLINE, b, NEWLINE, c with
                    // no final separator.
                    foreach (object obj in lstGatheredDomainNames.Items)
                    {
                        if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) && obj.ToString().Length > 10)
                        {
                            continue;
                        }
                        if (lstGatheredDomainNames.Items.IndexOf(obj) + 1 == lstGatheredDomainNames.Items.Count)
                        {
                            sb.Append(obj.ToString());
                        }
                        else
                        {
                            sb.Append(obj.ToString() + AppDefs.NEWLINE);
                        }
                    }
                }

                // StreamWriter created from a path replaces any existing file and writes UTF-8.
                TextWriter tw = new StreamWriter(expFile);
                tw.Write(sb.ToString());
                tw.Close();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXPORT_DOMAIN_NAMES,
                                     AppDefs.ERROR_GUI_COULD_NOT_EXPORT_DOMAIN_NAMES_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_EXPORT_DOMAIN_NAMES_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnLoadDomainNames_Click(object sender, EventArgs e)
        {
            try
            {
                string sFile = "";
                string l = "";

                OpenFileDialog fileDialog = new OpenFileDialog();
                // Same folder choice as the other dialogs: working folder if set and present,
                // otherwise the current directory.
                string sFolder = AppCurrentContext.GetInstance().WorkingFolder;
                if (String.IsNullOrEmpty(sFolder))
                {
                    fileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                }
                else if (Directory.Exists(sFolder))
                {
                    // Set default folder
                    fileDialog.InitialDirectory = sFolder;
                }
                else
                {
                    fileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                }

                fileDialog.Title = "Select the file from which to load items in the domain name list!";
                fileDialog.Filter = "Text files (*.txt)|*.txt|All Files (*.*)|*.*";
                fileDialog.FilterIndex = 0;
                fileDialog.RestoreDirectory = false;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    sFile = fileDialog.FileName;
                }
                fileDialog.Dispose();
                fileDialog = null;

                if (File.Exists(sFile))
                {
                    string expFile = sFile;
                    // Reads the file line by line and appends each non-empty line after the names
                    // already listed; lines holding only spaces are kept as they are.
                    TextReader tr = new StreamReader(expFile);

                    while ((l = tr.ReadLine()) != null)
                    {
                        if (!l.Equals(""))
                        {
                            lstGatheredDomainNames.Items.Add(l);
                        }
                    }
                    tr.Close();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_DOMAIN_NAMES,
                                     AppDefs.ERROR_GUI_COULD_NOT_LOAD_DOMAIN_NAMES_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_LOAD_DOMAIN_NAMES_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnAddToQueue_Click(object sender, EventArgs e)
        {
            try
            {
                // Same trial rule as export: with an empty license key a warning is shown and
                // names longer than 10 characters are skipped.
                if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                {
                    AppError error = new AppError(AppDefs.ERROR_GUI_TRIAL_VERSION_DOMAIN_NAMES_OVER_10_CHARS_WILL_BE_IGNORED,
                                     AppDefs.ERROR_TYPE_WARNING,
                                     AppDefs.ERROR_GUI_TRIAL_VERSION_DOMAIN_NAMES_OVER_10_CHARS_WILL_BE_IGNORED_DETAILS,
                                     AppDefs.ERROR_GUI_TRIAL_VERSION_DOMAIN_NAMES_OVER_10_CHARS_WILL_BE_IGNORED_DETAILS,
                                     AppDefs.ERROR_GUI_TRIAL_VERSION_DOMAIN_NAMES_OVER_10_CHARS_WILL_BE_IGNORED_TEXT);
                    error.HandleError(true, false);
                }

                foreach (object obj in lstGatheredDomainNames.Items)
                {
                    if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) && obj.ToString().Length > 10)
                    {
                        continue;
                    }
                    // Each queued entry wraps the name in Object1 and its queue number in Object2.
                    AppGenericObject newWord = new AppGenericObject();
                    newWord.Object1 = obj;
                    // QueueCounter is raised before use, so each entry gets the next number and
                    // names keep their list order in the queue.
                    _frmMainForm.QueueCounter += 1;
                    newWord.Object2 = _frmMainForm.QueueCounter;
                    _frmMainForm.Queue.Add(newWord);

                    // Updating the open queue window is best effort: a failure there is ignored,
                    // the name is already in Queue, and the remaining names are still queued.
                    try
                    {
                        // The queue window is updated only when it exists and has not been
                        // disposed.
                        if (_frmMainForm.QueueForm != null && !_frmMainForm.QueueForm.IsDisposed)
                        {
                            _frmMainForm.QueueForm.AddElementToList(newWord);
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_QUEUE_LIST,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_QUEUE_LIST_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_ITEM_TO_QUEUE_LIST_TEXT);
                error.HandleError(true, false);
            }
        }

        private void frmHttpDomains_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no parse counted as running the form closes without asking.
            if (_iThreadsRunning > 0)
            {
                AppError error = new AppError(AppDefs.ERROR_GUI_THERE_IS_AT_LEAST_ONE_PARSING_THREAD_RUNNING_QUIT_ANYWAY,
                                    AppDefs.ERROR_TYPE_QUESTION,
                                    AppDefs.ERROR_GUI_THERE_IS_AT_LEAST_ONE_PARSING_THREAD_RUNNING_QUIT_ANYWAY_DETAILS,
                                    AppDefs.ERROR_GUI_THERE_IS_AT_LEAST_ONE_PARSING_THREAD_RUNNING_QUIT_ANYWAY_DETAILS,
                                    AppDefs.ERROR_GUI_THERE_IS_AT_LEAST_ONE_PARSING_THREAD_RUNNING_QUIT_ANYWAY_TEXT);
                error.HandleError(true, false);
                if (error.IsOkOrCancel)
                {
                    if (myThreads.Count > 0)
                    {
                        // Each listed thread still alive is aborted, and the handler sleeps one
                        // second after every entry, alive or not, so five recorded threads hold
                        // the close for about five seconds.
                        foreach (Thread thread in myThreads)
                        {
                            try
                            {
                                if (thread.IsAlive)
                                {
                                    thread.Abort();
                                }
                            }
                            catch (Exception)
                            {
                            }
                            Thread.Sleep(1000);
                        }
                    }
                }
                else
                {
                    // Declining the prompt cancels the close and leaves the parses running.
                    e.Cancel = true;
                }
            }
        }

        public bool ChangeBackgroundColor(Color bkColor)
        {
            try
            {
                // Applies the colour to each group box, panel and tab page that forms the visible
                // background, leaving the form's own BackColor as set by the designer.
                pnlPatternTypeSpecificator.BackColor = bkColor;
                pnlWizardPattern.BackColor = bkColor;
                pnlUserPattern.BackColor = bkColor;
                pnlSearchPatternList.BackColor = bkColor;
                pnlSelectWebSite.BackColor = bkColor;
                pnlWebSiteResults.BackColor = bkColor;
                tabPage1.BackColor = bkColor;
                pnlTabPage1.BackColor = bkColor;
                tabPage2.BackColor = bkColor;
                pnlTabPage2.BackColor = bkColor;
                tabControlResults.BackColor = bkColor;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_BACKGROUND_COLOR_FOR_HTTP_WINDOW,
                                    AppDefs.ERROR_GUI_COULD_NOT_CHANGE_BACKGROUND_COLOR_FOR_HTTP_WINDOW_DETAILS,
                                    ex.StackTrace + " " + ex.Message,
                                    AppDefs.ERROR_GUI_COULD_NOT_CHANGE_BACKGROUND_COLOR_FOR_HTTP_WINDOW_TEXT);
                // Returns false with the error recorded; InitializeForm checks the error number to
                // decide whether to stop.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds every control, keys the image list so the icon indexes used elsewhere resolve (2,
        /// 3 and 4 are the error, warning and ok images for result rows), wires each event handler
        /// in this class and docks the step group boxes; the Controls.Add order at the end decides
        /// how the Top-docked panels stack.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHttpDomains));
            this.lstPatterns = new System.Windows.Forms.ListView();
            this.colImage = new System.Windows.Forms.ColumnHeader();
            this.colDomains = new System.Windows.Forms.ColumnHeader();
            this.colExtension = new System.Windows.Forms.ColumnHeader();
            this.colPreview = new System.Windows.Forms.ColumnHeader();
            this.colPattern = new System.Windows.Forms.ColumnHeader();
            this.lblSearchForThese = new System.Windows.Forms.Label();
            this.pnlPatternTypeSpecificator = new System.Windows.Forms.GroupBox();
            this.rdoPatternType_Wizard = new System.Windows.Forms.RadioButton();
            this.rdoPatternType_User = new System.Windows.Forms.RadioButton();
            this.pnlWizardPattern = new System.Windows.Forms.GroupBox();
            this.lblDefineDomains = new System.Windows.Forms.Label();
            this.cmbSelectDomainNames = new System.Windows.Forms.ComboBox();
            this.lblSpecifyExtension = new System.Windows.Forms.Label();
            this.txtSearchForDomainsPreview = new System.Windows.Forms.TextBox();
            this.pnlExtensionSelection = new System.Windows.Forms.Panel();
            this.rdoExtensionBySpecifying = new System.Windows.Forms.RadioButton();
            this.rdoExtensionByCharacters = new System.Windows.Forms.RadioButton();
            this.txtDefineSpecificExtension = new System.Windows.Forms.TextBox();
            this.lblDefineSpecificExtension = new System.Windows.Forms.Label();
            this.cmbDefineExtensionCharCount = new System.Windows.Forms.ComboBox();
            this.lblDefineExtensionCharCount = new System.Windows.Forms.Label();
            this.lblSearchForDomainsPreview = new System.Windows.Forms.Label();
            this.btnSpecificPatternWarning = new System.Windows.Forms.Button();
            this.btnAddPatterns = new System.Windows.Forms.Button();
            this.pnlUserPattern = new System.Windows.Forms.GroupBox();
            this.txtEnterSpecifcPatternHere = new System.Windows.Forms.TextBox();
            this.lblEnterSpecifcPatternHere = new System.Windows.Forms.Label();
            this.pnlSearchPatternList = new System.Windows.Forms.GroupBox();
            this.btnLoadPatterns = new System.Windows.Forms.Button();
            this.btnExportPatterns = new System.Windows.Forms.Button();
            this.btnClearPatterns = new System.Windows.Forms.Button();
            this.btnRemovePatternFromSearch = new System.Windows.Forms.Button();
            this.btnLoadDefaultPatterns = new System.Windows.Forms.Button();
            this.pnlSelectWebSite = new System.Windows.Forms.GroupBox();
            this.btnClearAddress = new System.Windows.Forms.Button();
            this.btnRemoveAddress = new System.Windows.Forms.Button();
            this.lblAddFileOrWebAddress = new System.Windows.Forms.Label();
            this.btnAddWebPageAddress = new System.Windows.Forms.Button();
            this.lstWebPageAddressesToParse = new System.Windows.Forms.ListBox();
            this.cmbEncodingForAddress = new System.Windows.Forms.ComboBox();
            this.lblEncodingForAddress = new System.Windows.Forms.Label();
            this.btnWebSiteAddressStart = new System.Windows.Forms.Button();
            this.cmbSelectWebSite = new System.Windows.Forms.ComboBox();
            this.lblSelectFileOrWebSiteToParse = new System.Windows.Forms.Label();
            this.pnlWebSiteResults = new System.Windows.Forms.Panel();
            this.tabControlResults = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlTabPage1 = new System.Windows.Forms.Panel();
            this.pnlThreadCountColoured = new System.Windows.Forms.Panel();
            this.lblThreadCount = new System.Windows.Forms.Label();
            this.pnlRWordsLeft = new System.Windows.Forms.Panel();
            this.lstGatheredDomainNames = new System.Windows.Forms.ListBox();
            this.btnMoveDownItem = new System.Windows.Forms.Button();
            this.btnMoveUpItem = new System.Windows.Forms.Button();
            this.btnAddToQueue = new System.Windows.Forms.Button();
            this.btnLoadDomainNames = new System.Windows.Forms.Button();
            this.btnExportDomainNames = new System.Windows.Forms.Button();
            this.btnRemoveDomainName = new System.Windows.Forms.Button();
            this.btnClearDomainNames = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlTabPage2 = new System.Windows.Forms.Panel();
            this.pnlResultDetailsLeft = new System.Windows.Forms.Panel();
            this.lstParsingResults = new System.Windows.Forms.ListView();
            this.colParseImage = new System.Windows.Forms.ColumnHeader();
            this.colStatusCode = new System.Windows.Forms.ColumnHeader();
            this.colWebAddress = new System.Windows.Forms.ColumnHeader();
            this.colDetails = new System.Windows.Forms.ColumnHeader();
            this.btnRemoveParsingDetail = new System.Windows.Forms.Button();
            this.btnRemoveParsingDetails = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlSecondCommand = new System.Windows.Forms.Panel();
            this.ucToolTip = new GarmeDor.FastWhoIs.ucPanel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.FastWhoIs.ucPanel();
            this.pnlPatternTypeSpecificator.SuspendLayout();
            this.pnlWizardPattern.SuspendLayout();
            this.pnlExtensionSelection.SuspendLayout();
            this.pnlUserPattern.SuspendLayout();
            this.pnlSearchPatternList.SuspendLayout();
            this.pnlSelectWebSite.SuspendLayout();
            this.pnlWebSiteResults.SuspendLayout();
            this.tabControlResults.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlTabPage1.SuspendLayout();
            this.pnlRWordsLeft.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlTabPage2.SuspendLayout();
            this.pnlResultDetailsLeft.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlSecondCommand.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.None;
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "errorAdvanced2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "warningAdvanced2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "okAdvanced.gif");
            this.imgListGeneral2020.Images.SetKeyName(5, "wizardHat.gif");
            this.imgListGeneral2020.Images.SetKeyName(6, "user2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(7, "text2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(8, "specificExtension2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(9, "horizontalRight2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(10, "add.gif");
            this.imgListGeneral2020.Images.SetKeyName(11, "remove.gif");
            this.imgListGeneral2020.Images.SetKeyName(12, "reset.gif");
            this.imgListGeneral2020.Images.SetKeyName(13, "save2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(14, "save22020.gif");
            this.imgListGeneral2020.Images.SetKeyName(15, "import.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "export.gif");
            this.imgListGeneral2020.Images.SetKeyName(17, "refreshDefault.gif");
            this.imgListGeneral2020.Images.SetKeyName(18, "retrievedWords.gif");
            this.imgListGeneral2020.Images.SetKeyName(19, "serverDetails.gif");
            this.imgListGeneral2020.Images.SetKeyName(20, "goDown.gif");
            this.imgListGeneral2020.Images.SetKeyName(21, "addToQueue.gif");
            this.imgListGeneral2020.Images.SetKeyName(22, "goUp.gif");
            // 
            // lstPatterns
            // 
            this.lstPatterns.Columns.AddRange(new ColumnHeader[] { this.colImage, this.colDomains, this.colExtension, this.colPreview, this.colPattern });
            this.lstPatterns.FullRowSelect = true;
            this.lstPatterns.Location = new System.Drawing.Point(32, 43);
            this.lstPatterns.Name = "lstPatterns";
            this.lstPatterns.Size = new System.Drawing.Size(748, 113);
            this.lstPatterns.TabIndex = 4;
            this.toolTip1.SetToolTip(this.lstPatterns, "List of domain search patterns");
            this.lstPatterns.UseCompatibleStateImageBehavior = false;
            this.lstPatterns.View = System.Windows.Forms.View.Details;
            // 
            // colImage
            // 
            colImage.Text = "";
            colImage.Width = 50;
            // 
            // colDomains
            // 
            colDomains.Text = "Domains";
            // 
            // colExtension
            // 
            colExtension.Text = "Extension";
            colExtension.Width = 70;
            // 
            // colPreview
            // 
            colPreview.Text = "Preview";
            colPreview.Width = 240;
            // 
            // colPattern
            // 
            colPattern.Text = "Pattern";
            colPattern.Width = 280;
            // 
            // lblSearchForThese
            // 
            this.lblSearchForThese.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSearchForThese.ImageIndex = 20;
            this.lblSearchForThese.ImageList = this.imgListGeneral2020;
            this.lblSearchForThese.Location = new System.Drawing.Point(33, 20);
            this.lblSearchForThese.Name = "lblSearchForThese";
            this.lblSearchForThese.Size = new System.Drawing.Size(116, 28);
            this.lblSearchForThese.TabIndex = 0;
            this.lblSearchForThese.Text = "Search for these:";
            this.lblSearchForThese.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPatternTypeSpecificator
            // 
            this.pnlPatternTypeSpecificator.Controls.Add(this.rdoPatternType_Wizard);
            this.pnlPatternTypeSpecificator.Controls.Add(this.rdoPatternType_User);
            this.pnlPatternTypeSpecificator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPatternTypeSpecificator.Location = new System.Drawing.Point(0, 54);
            this.pnlPatternTypeSpecificator.Name = "pnlPatternTypeSpecificator";
            this.pnlPatternTypeSpecificator.Size = new System.Drawing.Size(911, 42);
            this.pnlPatternTypeSpecificator.TabIndex = 1;
            this.pnlPatternTypeSpecificator.TabStop = false;
            this.pnlPatternTypeSpecificator.Text = "Step 1: Generate a new search pattern using";
            // 
            // rdoPatternType_Wizard
            // 
            this.rdoPatternType_Wizard.Checked = true;
            this.rdoPatternType_Wizard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPatternType_Wizard.ImageIndex = 5;
            this.rdoPatternType_Wizard.ImageList = this.imgListGeneral2020;
            this.rdoPatternType_Wizard.Location = new System.Drawing.Point(32, 13);
            this.rdoPatternType_Wizard.Name = "rdoPatternType_Wizard";
            this.rdoPatternType_Wizard.Size = new System.Drawing.Size(192, 28);
            this.rdoPatternType_Wizard.TabIndex = 0;
            this.rdoPatternType_Wizard.TabStop = true;
            this.rdoPatternType_Wizard.Text = "Wizard generated pattern";
            this.rdoPatternType_Wizard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.rdoPatternType_Wizard, "Generate domain search patterns easily with the help of the wizard by simply spec" +
                    "ifying the number of domains/subdomains and extension characters.");
            this.rdoPatternType_Wizard.UseVisualStyleBackColor = true;
            this.rdoPatternType_Wizard.CheckedChanged += new System.EventHandler(this.rdoPatternType_Wizard_CheckedChanged);
            // 
            // rdoPatternType_User
            // 
            this.rdoPatternType_User.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPatternType_User.ImageIndex = 6;
            this.rdoPatternType_User.ImageList = this.imgListGeneral2020;
            this.rdoPatternType_User.Location = new System.Drawing.Point(237, 13);
            this.rdoPatternType_User.Name = "rdoPatternType_User";
            this.rdoPatternType_User.Size = new System.Drawing.Size(178, 28);
            this.rdoPatternType_User.TabIndex = 1;
            this.rdoPatternType_User.Text = "User specific pattern";
            this.rdoPatternType_User.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.rdoPatternType_User, "Enter a custom domain search pattern.");
            this.rdoPatternType_User.UseVisualStyleBackColor = true;
            this.rdoPatternType_User.CheckedChanged += new System.EventHandler(this.rdoPatternType_User_CheckedChanged);
            // 
            // pnlWizardPattern
            // 
            this.pnlWizardPattern.Controls.Add(this.lblDefineDomains);
            this.pnlWizardPattern.Controls.Add(this.cmbSelectDomainNames);
            this.pnlWizardPattern.Controls.Add(this.lblSpecifyExtension);
            this.pnlWizardPattern.Controls.Add(this.txtSearchForDomainsPreview);
            this.pnlWizardPattern.Controls.Add(this.pnlExtensionSelection);
            this.pnlWizardPattern.Controls.Add(this.lblSearchForDomainsPreview);
            this.pnlWizardPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWizardPattern.Location = new System.Drawing.Point(0, 96);
            this.pnlWizardPattern.Name = "pnlWizardPattern";
            this.pnlWizardPattern.Size = new System.Drawing.Size(911, 110);
            this.pnlWizardPattern.TabIndex = 2;
            this.pnlWizardPattern.TabStop = false;
            this.pnlWizardPattern.Text = "Step 2: Wizzard generated pattern";
            // 
            // lblDefineDomains
            // 
            this.lblDefineDomains.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDefineDomains.ImageIndex = 9;
            this.lblDefineDomains.ImageList = this.imgListGeneral2020;
            this.lblDefineDomains.Location = new System.Drawing.Point(33, 14);
            this.lblDefineDomains.Name = "lblDefineDomains";
            this.lblDefineDomains.Size = new System.Drawing.Size(138, 28);
            this.lblDefineDomains.TabIndex = 0;
            this.lblDefineDomains.Text = "Number of domains";
            this.lblDefineDomains.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSelectDomainNames
            // 
            this.cmbSelectDomainNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectDomainNames.FormattingEnabled = true;
            this.cmbSelectDomainNames.Location = new System.Drawing.Point(177, 18);
            this.cmbSelectDomainNames.Name = "cmbSelectDomainNames";
            this.cmbSelectDomainNames.Size = new System.Drawing.Size(238, 21);
            this.cmbSelectDomainNames.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbSelectDomainNames, "Number of domain/subdomains in the search pattern.");
            this.cmbSelectDomainNames.SelectedIndexChanged += new System.EventHandler(this.cmbSelectDomainNames_SelectedIndexChanged);
            // 
            // lblSpecifyExtension
            // 
            this.lblSpecifyExtension.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSpecifyExtension.ImageIndex = 9;
            this.lblSpecifyExtension.ImageList = this.imgListGeneral2020;
            this.lblSpecifyExtension.Location = new System.Drawing.Point(33, 38);
            this.lblSpecifyExtension.Name = "lblSpecifyExtension";
            this.lblSpecifyExtension.Size = new System.Drawing.Size(138, 28);
            this.lblSpecifyExtension.TabIndex = 2;
            this.lblSpecifyExtension.Text = "Specify extension";
            this.lblSpecifyExtension.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearchForDomainsPreview
            // 
            this.txtSearchForDomainsPreview.Location = new System.Drawing.Point(177, 88);
            this.txtSearchForDomainsPreview.Name = "txtSearchForDomainsPreview";
            this.txtSearchForDomainsPreview.ReadOnly = true;
            this.txtSearchForDomainsPreview.Size = new System.Drawing.Size(603, 20);
            this.txtSearchForDomainsPreview.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtSearchForDomainsPreview, "Preview of the domain search pattern.");
            // 
            // pnlExtensionSelection
            // 
            this.pnlExtensionSelection.Controls.Add(this.rdoExtensionBySpecifying);
            this.pnlExtensionSelection.Controls.Add(this.rdoExtensionByCharacters);
            this.pnlExtensionSelection.Controls.Add(this.txtDefineSpecificExtension);
            this.pnlExtensionSelection.Controls.Add(this.lblDefineSpecificExtension);
            this.pnlExtensionSelection.Controls.Add(this.cmbDefineExtensionCharCount);
            this.pnlExtensionSelection.Controls.Add(this.lblDefineExtensionCharCount);
            this.pnlExtensionSelection.Location = new System.Drawing.Point(177, 40);
            this.pnlExtensionSelection.Name = "pnlExtensionSelection";
            this.pnlExtensionSelection.Size = new System.Drawing.Size(603, 50);
            this.pnlExtensionSelection.TabIndex = 3;
            // 
            // rdoExtensionBySpecifying
            // 
            this.rdoExtensionBySpecifying.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoExtensionBySpecifying.ImageIndex = 8;
            this.rdoExtensionBySpecifying.ImageList = this.imgListGeneral2020;
            this.rdoExtensionBySpecifying.Location = new System.Drawing.Point(6, 22);
            this.rdoExtensionBySpecifying.Name = "rdoExtensionBySpecifying";
            this.rdoExtensionBySpecifying.Size = new System.Drawing.Size(195, 28);
            this.rdoExtensionBySpecifying.TabIndex = 3;
            this.rdoExtensionBySpecifying.Text = "Enter specific extension";
            this.rdoExtensionBySpecifying.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.rdoExtensionBySpecifying, "If this is selected then the domain search pattern will be generated using a spec" +
                    "ific domain extension (i.e. com, net etc).");
            this.rdoExtensionBySpecifying.UseVisualStyleBackColor = true;
            this.rdoExtensionBySpecifying.CheckedChanged += new System.EventHandler(this.rdoExtensionBySpecifying_CheckedChanged);
            // 
            // rdoExtensionByCharacters
            // 
            this.rdoExtensionByCharacters.Checked = true;
            this.rdoExtensionByCharacters.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoExtensionByCharacters.ImageIndex = 7;
            this.rdoExtensionByCharacters.ImageList = this.imgListGeneral2020;
            this.rdoExtensionByCharacters.Location = new System.Drawing.Point(6, -2);
            this.rdoExtensionByCharacters.Name = "rdoExtensionByCharacters";
            this.rdoExtensionByCharacters.Size = new System.Drawing.Size(195, 28);
            this.rdoExtensionByCharacters.TabIndex = 0;
            this.rdoExtensionByCharacters.TabStop = true;
            this.rdoExtensionByCharacters.Text = "By length (character count)";
            this.rdoExtensionByCharacters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.rdoExtensionByCharacters, "If this is checked then the domain extesion for the search pattern will be genera" +
                    "ted based on the number of characters entered to the right (extension characters" +
                    ").");
            this.rdoExtensionByCharacters.UseVisualStyleBackColor = true;
            // 
            // txtDefineSpecificExtension
            // 
            this.txtDefineSpecificExtension.Location = new System.Drawing.Point(380, 26);
            this.txtDefineSpecificExtension.MaxLength = 255;
            this.txtDefineSpecificExtension.Name = "txtDefineSpecificExtension";
            this.txtDefineSpecificExtension.Size = new System.Drawing.Size(214, 20);
            this.txtDefineSpecificExtension.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtDefineSpecificExtension, "Enter actual extension to be used for this domain search pattern.");
            this.txtDefineSpecificExtension.TextChanged += new System.EventHandler(this.txtDefineSpecificExtension_TextChanged);
            // 
            // lblDefineSpecificExtension
            // 
            this.lblDefineSpecificExtension.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDefineSpecificExtension.ImageIndex = 9;
            this.lblDefineSpecificExtension.ImageList = this.imgListGeneral2020;
            this.lblDefineSpecificExtension.Location = new System.Drawing.Point(207, 22);
            this.lblDefineSpecificExtension.Name = "lblDefineSpecificExtension";
            this.lblDefineSpecificExtension.Size = new System.Drawing.Size(167, 28);
            this.lblDefineSpecificExtension.TabIndex = 4;
            this.lblDefineSpecificExtension.Text = "Enter specific extension here";
            this.lblDefineSpecificExtension.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDefineExtensionCharCount
            // 
            this.cmbDefineExtensionCharCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefineExtensionCharCount.FormattingEnabled = true;
            this.cmbDefineExtensionCharCount.Location = new System.Drawing.Point(380, 0);
            this.cmbDefineExtensionCharCount.Name = "cmbDefineExtensionCharCount";
            this.cmbDefineExtensionCharCount.Size = new System.Drawing.Size(214, 21);
            this.cmbDefineExtensionCharCount.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmbDefineExtensionCharCount, "Enter the number of characters to be used in generating the domain search pattern" +
                    ".");
            this.cmbDefineExtensionCharCount.SelectedIndexChanged += new System.EventHandler(this.cmbDefineExtension_SelectedIndexChanged);
            // 
            // lblDefineExtensionCharCount
            // 
            this.lblDefineExtensionCharCount.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDefineExtensionCharCount.ImageIndex = 9;
            this.lblDefineExtensionCharCount.ImageList = this.imgListGeneral2020;
            this.lblDefineExtensionCharCount.Location = new System.Drawing.Point(207, -2);
            this.lblDefineExtensionCharCount.Name = "lblDefineExtensionCharCount";
            this.lblDefineExtensionCharCount.Size = new System.Drawing.Size(167, 28);
            this.lblDefineExtensionCharCount.TabIndex = 1;
            this.lblDefineExtensionCharCount.Text = "Specify extension characters";
            this.lblDefineExtensionCharCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSearchForDomainsPreview
            // 
            this.lblSearchForDomainsPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSearchForDomainsPreview.ImageIndex = 9;
            this.lblSearchForDomainsPreview.ImageList = this.imgListGeneral2020;
            this.lblSearchForDomainsPreview.Location = new System.Drawing.Point(33, 82);
            this.lblSearchForDomainsPreview.Name = "lblSearchForDomainsPreview";
            this.lblSearchForDomainsPreview.Size = new System.Drawing.Size(138, 28);
            this.lblSearchForDomainsPreview.TabIndex = 4;
            this.lblSearchForDomainsPreview.Text = "Preview";
            this.lblSearchForDomainsPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSpecificPatternWarning
            // 
            this.btnSpecificPatternWarning.ImageIndex = 3;
            this.btnSpecificPatternWarning.ImageList = this.imgListGeneral2020;
            this.btnSpecificPatternWarning.Location = new System.Drawing.Point(785, 14);
            this.btnSpecificPatternWarning.Name = "btnSpecificPatternWarning";
            this.btnSpecificPatternWarning.Size = new System.Drawing.Size(28, 28);
            this.btnSpecificPatternWarning.TabIndex = 2;
            this.btnSpecificPatternWarning.UseVisualStyleBackColor = true;
            this.btnSpecificPatternWarning.Click += new System.EventHandler(this.btnSpecificPatternWarning_Click);
            // 
            // btnAddPatterns
            // 
            this.btnAddPatterns.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddPatterns.ImageIndex = 10;
            this.btnAddPatterns.ImageList = this.imgListGeneral2020;
            this.btnAddPatterns.Location = new System.Drawing.Point(177, 14);
            this.btnAddPatterns.Name = "btnAddPatterns";
            this.btnAddPatterns.Size = new System.Drawing.Size(120, 28);
            this.btnAddPatterns.TabIndex = 1;
            this.btnAddPatterns.Text = "   Add Pattern";
            this.toolTip1.SetToolTip(this.btnAddPatterns, "Add a new domain search pattern as defined above.");
            this.btnAddPatterns.UseVisualStyleBackColor = true;
            this.btnAddPatterns.Click += new System.EventHandler(this.btnAddPatternToSearch_Click);
            // 
            // pnlUserPattern
            // 
            this.pnlUserPattern.Controls.Add(this.btnSpecificPatternWarning);
            this.pnlUserPattern.Controls.Add(this.txtEnterSpecifcPatternHere);
            this.pnlUserPattern.Controls.Add(this.lblEnterSpecifcPatternHere);
            this.pnlUserPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUserPattern.Location = new System.Drawing.Point(0, 206);
            this.pnlUserPattern.Name = "pnlUserPattern";
            this.pnlUserPattern.Size = new System.Drawing.Size(911, 44);
            this.pnlUserPattern.TabIndex = 3;
            this.pnlUserPattern.TabStop = false;
            this.pnlUserPattern.Text = "Step 2: User generated pattern";
            // 
            // txtEnterSpecifcPatternHere
            // 
            this.txtEnterSpecifcPatternHere.Location = new System.Drawing.Point(177, 17);
            this.txtEnterSpecifcPatternHere.MaxLength = 255;
            this.txtEnterSpecifcPatternHere.Name = "txtEnterSpecifcPatternHere";
            this.txtEnterSpecifcPatternHere.Size = new System.Drawing.Size(603, 20);
            this.txtEnterSpecifcPatternHere.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtEnterSpecifcPatternHere, "Enter a custom search pattern.");
            // 
            // lblEnterSpecifcPatternHere
            // 
            this.lblEnterSpecifcPatternHere.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEnterSpecifcPatternHere.ImageIndex = 9;
            this.lblEnterSpecifcPatternHere.ImageList = this.imgListGeneral2020;
            this.lblEnterSpecifcPatternHere.Location = new System.Drawing.Point(33, 14);
            this.lblEnterSpecifcPatternHere.Name = "lblEnterSpecifcPatternHere";
            this.lblEnterSpecifcPatternHere.Size = new System.Drawing.Size(138, 28);
            this.lblEnterSpecifcPatternHere.TabIndex = 0;
            this.lblEnterSpecifcPatternHere.Text = "Enter specific pattern";
            this.lblEnterSpecifcPatternHere.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlSearchPatternList
            // 
            this.pnlSearchPatternList.Controls.Add(this.btnLoadPatterns);
            this.pnlSearchPatternList.Controls.Add(this.btnExportPatterns);
            this.pnlSearchPatternList.Controls.Add(this.btnClearPatterns);
            this.pnlSearchPatternList.Controls.Add(this.btnRemovePatternFromSearch);
            this.pnlSearchPatternList.Controls.Add(this.btnLoadDefaultPatterns);
            this.pnlSearchPatternList.Controls.Add(this.btnAddPatterns);
            this.pnlSearchPatternList.Controls.Add(this.lstPatterns);
            this.pnlSearchPatternList.Controls.Add(this.lblSearchForThese);
            this.pnlSearchPatternList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearchPatternList.Location = new System.Drawing.Point(0, 250);
            this.pnlSearchPatternList.Name = "pnlSearchPatternList";
            this.pnlSearchPatternList.Size = new System.Drawing.Size(911, 160);
            this.pnlSearchPatternList.TabIndex = 4;
            this.pnlSearchPatternList.TabStop = false;
            this.pnlSearchPatternList.Text = "Step 3: Add new search pattern to list";
            // 
            // btnLoadPatterns
            // 
            this.btnLoadPatterns.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadPatterns.ImageIndex = 15;
            this.btnLoadPatterns.ImageList = this.imgListGeneral2020;
            this.btnLoadPatterns.Location = new System.Drawing.Point(532, 14);
            this.btnLoadPatterns.Name = "btnLoadPatterns";
            this.btnLoadPatterns.Size = new System.Drawing.Size(120, 28);
            this.btnLoadPatterns.TabIndex = 2;
            this.btnLoadPatterns.Text = "   Load Patterns";
            this.toolTip1.SetToolTip(this.btnLoadPatterns, "Load patterns from a file.");
            this.btnLoadPatterns.UseVisualStyleBackColor = true;
            this.btnLoadPatterns.Click += new System.EventHandler(this.btnLoadPatterns_Click);
            // 
            // btnExportPatterns
            // 
            this.btnExportPatterns.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportPatterns.ImageIndex = 16;
            this.btnExportPatterns.ImageList = this.imgListGeneral2020;
            this.btnExportPatterns.Location = new System.Drawing.Point(660, 14);
            this.btnExportPatterns.Name = "btnExportPatterns";
            this.btnExportPatterns.Size = new System.Drawing.Size(120, 28);
            this.btnExportPatterns.TabIndex = 3;
            this.btnExportPatterns.Text = "    Export Patterns";
            this.toolTip1.SetToolTip(this.btnExportPatterns, "Export patterns to a file.");
            this.btnExportPatterns.UseVisualStyleBackColor = true;
            this.btnExportPatterns.Click += new System.EventHandler(this.btnExportPatterns_Click);
            // 
            // btnClearPatterns
            // 
            this.btnClearPatterns.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearPatterns.ImageIndex = 12;
            this.btnClearPatterns.ImageList = this.imgListGeneral2020;
            this.btnClearPatterns.Location = new System.Drawing.Point(786, 129);
            this.btnClearPatterns.Name = "btnClearPatterns";
            this.btnClearPatterns.Size = new System.Drawing.Size(120, 28);
            this.btnClearPatterns.TabIndex = 7;
            this.btnClearPatterns.Text = "      Clear Patterns";
            this.toolTip1.SetToolTip(this.btnClearPatterns, "Remove all domain search patterns from the list.");
            this.btnClearPatterns.UseVisualStyleBackColor = true;
            this.btnClearPatterns.Click += new System.EventHandler(this.btnClearPatterns_Click);
            // 
            // btnRemovePatternFromSearch
            // 
            this.btnRemovePatternFromSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemovePatternFromSearch.ImageIndex = 11;
            this.btnRemovePatternFromSearch.ImageList = this.imgListGeneral2020;
            this.btnRemovePatternFromSearch.Location = new System.Drawing.Point(786, 95);
            this.btnRemovePatternFromSearch.Name = "btnRemovePatternFromSearch";
            this.btnRemovePatternFromSearch.Size = new System.Drawing.Size(120, 28);
            this.btnRemovePatternFromSearch.TabIndex = 6;
            this.btnRemovePatternFromSearch.Text = "Remove Pattern";
            this.btnRemovePatternFromSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnRemovePatternFromSearch, "Remove selected pattern(s)");
            this.btnRemovePatternFromSearch.UseVisualStyleBackColor = true;
            this.btnRemovePatternFromSearch.Click += new System.EventHandler(this.btnRemovePatternFromSearch_Click);
            // 
            // btnLoadDefaultPatterns
            // 
            this.btnLoadDefaultPatterns.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadDefaultPatterns.ImageIndex = 17;
            this.btnLoadDefaultPatterns.ImageList = this.imgListGeneral2020;
            this.btnLoadDefaultPatterns.Location = new System.Drawing.Point(786, 43);
            this.btnLoadDefaultPatterns.Name = "btnLoadDefaultPatterns";
            this.btnLoadDefaultPatterns.Size = new System.Drawing.Size(120, 26);
            this.btnLoadDefaultPatterns.TabIndex = 5;
            this.btnLoadDefaultPatterns.Text = "     Default Patterns";
            this.toolTip1.SetToolTip(this.btnLoadDefaultPatterns, "Add the \'Default\' search patterns to the list of patterns.");
            this.btnLoadDefaultPatterns.UseVisualStyleBackColor = true;
            this.btnLoadDefaultPatterns.Click += new System.EventHandler(this.btnLoadDefaultPatterns_Click);
            // 
            // pnlSelectWebSite
            // 
            this.pnlSelectWebSite.Controls.Add(this.btnClearAddress);
            this.pnlSelectWebSite.Controls.Add(this.btnRemoveAddress);
            this.pnlSelectWebSite.Controls.Add(this.lblAddFileOrWebAddress);
            this.pnlSelectWebSite.Controls.Add(this.btnAddWebPageAddress);
            this.pnlSelectWebSite.Controls.Add(this.lstWebPageAddressesToParse);
            this.pnlSelectWebSite.Controls.Add(this.cmbEncodingForAddress);
            this.pnlSelectWebSite.Controls.Add(this.lblEncodingForAddress);
            this.pnlSelectWebSite.Controls.Add(this.btnWebSiteAddressStart);
            this.pnlSelectWebSite.Controls.Add(this.cmbSelectWebSite);
            this.pnlSelectWebSite.Controls.Add(this.lblSelectFileOrWebSiteToParse);
            this.pnlSelectWebSite.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelectWebSite.Location = new System.Drawing.Point(0, 410);
            this.pnlSelectWebSite.Name = "pnlSelectWebSite";
            this.pnlSelectWebSite.Size = new System.Drawing.Size(911, 138);
            this.pnlSelectWebSite.TabIndex = 5;
            this.pnlSelectWebSite.TabStop = false;
            this.pnlSelectWebSite.Text = "Step 4: Start parsing && Manage Web Addresses";
            // 
            // btnClearAddress
            // 
            this.btnClearAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearAddress.ImageIndex = 12;
            this.btnClearAddress.ImageList = this.imgListGeneral2020;
            this.btnClearAddress.Location = new System.Drawing.Point(785, 106);
            this.btnClearAddress.Name = "btnClearAddress";
            this.btnClearAddress.Size = new System.Drawing.Size(120, 28);
            this.btnClearAddress.TabIndex = 7;
            this.btnClearAddress.Text = "      Clear Addresses";
            this.toolTip1.SetToolTip(this.btnClearAddress, "Remove all addresses from the list.");
            this.btnClearAddress.UseVisualStyleBackColor = true;
            this.btnClearAddress.Click += new System.EventHandler(this.btnClearAddress_Click);
            // 
            // btnRemoveAddress
            // 
            this.btnRemoveAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveAddress.ImageIndex = 11;
            this.btnRemoveAddress.ImageList = this.imgListGeneral2020;
            this.btnRemoveAddress.Location = new System.Drawing.Point(785, 75);
            this.btnRemoveAddress.Name = "btnRemoveAddress";
            this.btnRemoveAddress.Size = new System.Drawing.Size(120, 28);
            this.btnRemoveAddress.TabIndex = 6;
            this.btnRemoveAddress.Text = "Remove Address";
            this.btnRemoveAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnRemoveAddress, "Remove selected address(es)");
            this.btnRemoveAddress.UseVisualStyleBackColor = true;
            this.btnRemoveAddress.Click += new System.EventHandler(this.btnRemoveAddress_Click);
            // 
            // lblAddFileOrWebAddress
            // 
            this.lblAddFileOrWebAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAddFileOrWebAddress.ImageIndex = 9;
            this.lblAddFileOrWebAddress.ImageList = this.imgListGeneral2020;
            this.lblAddFileOrWebAddress.Location = new System.Drawing.Point(33, 15);
            this.lblAddFileOrWebAddress.Name = "lblAddFileOrWebAddress";
            this.lblAddFileOrWebAddress.Size = new System.Drawing.Size(116, 28);
            this.lblAddFileOrWebAddress.TabIndex = 0;
            this.lblAddFileOrWebAddress.Text = "Add File/Web";
            this.lblAddFileOrWebAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAddWebPageAddress
            // 
            this.btnAddWebPageAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddWebPageAddress.ImageIndex = 10;
            this.btnAddWebPageAddress.ImageList = this.imgListGeneral2020;
            this.btnAddWebPageAddress.Location = new System.Drawing.Point(786, 12);
            this.btnAddWebPageAddress.Name = "btnAddWebPageAddress";
            this.btnAddWebPageAddress.Size = new System.Drawing.Size(120, 28);
            this.btnAddWebPageAddress.TabIndex = 2;
            this.btnAddWebPageAddress.Text = "   Add Address";
            this.toolTip1.SetToolTip(this.btnAddWebPageAddress, "Adds the file path or web page address to the addresses list.");
            this.btnAddWebPageAddress.UseVisualStyleBackColor = true;
            this.btnAddWebPageAddress.Click += new System.EventHandler(this.btnAddWebPageAddress_Click);
            // 
            // lstWebPageAddressesToParse
            // 
            this.lstWebPageAddressesToParse.FormattingEnabled = true;
            this.lstWebPageAddressesToParse.Location = new System.Drawing.Point(155, 44);
            this.lstWebPageAddressesToParse.Name = "lstWebPageAddressesToParse";
            this.lstWebPageAddressesToParse.Size = new System.Drawing.Size(625, 69);
            this.lstWebPageAddressesToParse.TabIndex = 4;
            this.toolTip1.SetToolTip(this.lstWebPageAddressesToParse, "This is the addresses list containing file paths or web page addresses");
            // 
            // cmbEncodingForAddress
            // 
            this.cmbEncodingForAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncodingForAddress.FormattingEnabled = true;
            this.cmbEncodingForAddress.Location = new System.Drawing.Point(155, 114);
            this.cmbEncodingForAddress.Name = "cmbEncodingForAddress";
            this.cmbEncodingForAddress.Size = new System.Drawing.Size(625, 21);
            this.cmbEncodingForAddress.TabIndex = 9;
            this.toolTip1.SetToolTip(this.cmbEncodingForAddress, "Select the encoding used to handle the file content or the web page content.");
            // 
            // lblEncodingForAddress
            // 
            this.lblEncodingForAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEncodingForAddress.ImageIndex = 9;
            this.lblEncodingForAddress.ImageList = this.imgListGeneral2020;
            this.lblEncodingForAddress.Location = new System.Drawing.Point(33, 109);
            this.lblEncodingForAddress.Name = "lblEncodingForAddress";
            this.lblEncodingForAddress.Size = new System.Drawing.Size(116, 28);
            this.lblEncodingForAddress.TabIndex = 8;
            this.lblEncodingForAddress.Text = "Select encoding";
            this.lblEncodingForAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnWebSiteAddressStart
            // 
            this.btnWebSiteAddressStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWebSiteAddressStart.ImageIndex = 1;
            this.btnWebSiteAddressStart.ImageList = this.imgListGeneral2020;
            this.btnWebSiteAddressStart.Location = new System.Drawing.Point(786, 44);
            this.btnWebSiteAddressStart.Name = "btnWebSiteAddressStart";
            this.btnWebSiteAddressStart.Size = new System.Drawing.Size(120, 28);
            this.btnWebSiteAddressStart.TabIndex = 5;
            this.btnWebSiteAddressStart.Text = "Start Parsing";
            this.toolTip1.SetToolTip(this.btnWebSiteAddressStart, "Start parsing a selected file or web page.");
            this.btnWebSiteAddressStart.UseVisualStyleBackColor = true;
            this.btnWebSiteAddressStart.Click += new System.EventHandler(this.btnWebSiteAddressStart_Click);
            // 
            // cmbSelectWebSite
            // 
            this.cmbSelectWebSite.FormattingEnabled = true;
            this.cmbSelectWebSite.Location = new System.Drawing.Point(155, 17);
            this.cmbSelectWebSite.Name = "cmbSelectWebSite";
            this.cmbSelectWebSite.Size = new System.Drawing.Size(625, 21);
            this.cmbSelectWebSite.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbSelectWebSite, "Enter a file path or a web page address and then press the \"Add Address\" button.");
            // 
            // lblSelectFileOrWebSiteToParse
            // 
            this.lblSelectFileOrWebSiteToParse.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSelectFileOrWebSiteToParse.ImageIndex = 9;
            this.lblSelectFileOrWebSiteToParse.ImageList = this.imgListGeneral2020;
            this.lblSelectFileOrWebSiteToParse.Location = new System.Drawing.Point(29, 45);
            this.lblSelectFileOrWebSiteToParse.Name = "lblSelectFileOrWebSiteToParse";
            this.lblSelectFileOrWebSiteToParse.Size = new System.Drawing.Size(120, 28);
            this.lblSelectFileOrWebSiteToParse.TabIndex = 3;
            this.lblSelectFileOrWebSiteToParse.Text = "Select File/Web";
            this.lblSelectFileOrWebSiteToParse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlWebSiteResults
            // 
            this.pnlWebSiteResults.Controls.Add(this.tabControlResults);
            this.pnlWebSiteResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWebSiteResults.Location = new System.Drawing.Point(0, 548);
            this.pnlWebSiteResults.Name = "pnlWebSiteResults";
            this.pnlWebSiteResults.Size = new System.Drawing.Size(911, 167);
            this.pnlWebSiteResults.TabIndex = 23;
            // 
            // tabControlResults
            // 
            this.tabControlResults.Controls.Add(this.tabPage1);
            this.tabControlResults.Controls.Add(this.tabPage2);
            this.tabControlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlResults.ImageList = this.imgListGeneral2020;
            this.tabControlResults.Location = new System.Drawing.Point(0, 0);
            this.tabControlResults.Name = "tabControlResults";
            this.tabControlResults.SelectedIndex = 0;
            this.tabControlResults.Size = new System.Drawing.Size(911, 167);
            this.tabControlResults.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(242, 250, 254);
            this.tabPage1.Controls.Add(this.pnlTabPage1);
            this.tabPage1.ImageIndex = 18;
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(903, 136);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Retrieved Words";
            // 
            // pnlTabPage1
            // 
            this.pnlTabPage1.Controls.Add(this.pnlThreadCountColoured);
            this.pnlTabPage1.Controls.Add(this.lblThreadCount);
            this.pnlTabPage1.Controls.Add(this.pnlRWordsLeft);
            this.pnlTabPage1.Controls.Add(this.btnMoveDownItem);
            this.pnlTabPage1.Controls.Add(this.btnMoveUpItem);
            this.pnlTabPage1.Controls.Add(this.btnAddToQueue);
            this.pnlTabPage1.Controls.Add(this.btnLoadDomainNames);
            this.pnlTabPage1.Controls.Add(this.btnExportDomainNames);
            this.pnlTabPage1.Controls.Add(this.btnRemoveDomainName);
            this.pnlTabPage1.Controls.Add(this.btnClearDomainNames);
            this.pnlTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabPage1.Location = new System.Drawing.Point(3, 3);
            this.pnlTabPage1.Name = "pnlTabPage1";
            this.pnlTabPage1.Size = new System.Drawing.Size(897, 130);
            this.pnlTabPage1.TabIndex = 0;
            // 
            // pnlThreadCountColoured
            // 
            this.pnlThreadCountColoured.Location = new System.Drawing.Point(781, 18);
            this.pnlThreadCountColoured.Name = "pnlThreadCountColoured";
            this.pnlThreadCountColoured.Size = new System.Drawing.Size(113, 15);
            this.pnlThreadCountColoured.TabIndex = 27;
            this.toolTip1.SetToolTip(this.pnlThreadCountColoured, "System Load from Parsing Processes. Green (low), Yellow (medium) and Red (high)");
            // 
            // lblThreadCount
            // 
            this.lblThreadCount.AutoSize = true;
            this.lblThreadCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThreadCount.Location = new System.Drawing.Point(777, 4);
            this.lblThreadCount.Name = "lblThreadCount";
            this.lblThreadCount.Size = new System.Drawing.Size(94, 13);
            this.lblThreadCount.TabIndex = 26;
            this.lblThreadCount.Text = "Processes: 999";
            // 
            // pnlRWordsLeft
            // 
            this.pnlRWordsLeft.Controls.Add(this.lstGatheredDomainNames);
            this.pnlRWordsLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlRWordsLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlRWordsLeft.Name = "pnlRWordsLeft";
            this.pnlRWordsLeft.Size = new System.Drawing.Size(645, 130);
            this.pnlRWordsLeft.TabIndex = 25;
            // 
            // lstGatheredDomainNames
            // 
            this.lstGatheredDomainNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstGatheredDomainNames.FormattingEnabled = true;
            this.lstGatheredDomainNames.Location = new System.Drawing.Point(0, 0);
            this.lstGatheredDomainNames.Name = "lstGatheredDomainNames";
            this.lstGatheredDomainNames.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstGatheredDomainNames.Size = new System.Drawing.Size(645, 121);
            this.lstGatheredDomainNames.TabIndex = 0;
            this.toolTip1.SetToolTip(this.lstGatheredDomainNames, "This is the list with the domain names retrieved by the parsing process.");
            // 
            // btnMoveDownItem
            // 
            this.btnMoveDownItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoveDownItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMoveDownItem.ImageIndex = 20;
            this.btnMoveDownItem.ImageList = this.imgListGeneral2020;
            this.btnMoveDownItem.Location = new System.Drawing.Point(777, 34);
            this.btnMoveDownItem.Name = "btnMoveDownItem";
            this.btnMoveDownItem.Size = new System.Drawing.Size(120, 28);
            this.btnMoveDownItem.TabIndex = 2;
            this.btnMoveDownItem.Text = " Move Down";
            this.toolTip1.SetToolTip(this.btnMoveDownItem, "Move Selected Item Down");
            this.btnMoveDownItem.UseVisualStyleBackColor = true;
            this.btnMoveDownItem.Click += new System.EventHandler(this.btnMoveDownItem_Click);
            // 
            // btnMoveUpItem
            // 
            this.btnMoveUpItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoveUpItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMoveUpItem.ImageIndex = 22;
            this.btnMoveUpItem.ImageList = this.imgListGeneral2020;
            this.btnMoveUpItem.Location = new System.Drawing.Point(651, 34);
            this.btnMoveUpItem.Name = "btnMoveUpItem";
            this.btnMoveUpItem.Size = new System.Drawing.Size(120, 28);
            this.btnMoveUpItem.TabIndex = 1;
            this.btnMoveUpItem.Text = "Move Up";
            this.toolTip1.SetToolTip(this.btnMoveUpItem, "Move Selected Item Up");
            this.btnMoveUpItem.UseVisualStyleBackColor = true;
            this.btnMoveUpItem.Click += new System.EventHandler(this.btnMoveUpItem_Click);
            // 
            // btnAddToQueue
            // 
            this.btnAddToQueue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddToQueue.ImageIndex = 21;
            this.btnAddToQueue.ImageList = this.imgListGeneral2020;
            this.btnAddToQueue.Location = new System.Drawing.Point(651, 0);
            this.btnAddToQueue.Name = "btnAddToQueue";
            this.btnAddToQueue.Size = new System.Drawing.Size(120, 28);
            this.btnAddToQueue.TabIndex = 0;
            this.btnAddToQueue.Text = "     Add To Queue";
            this.btnAddToQueue.UseVisualStyleBackColor = true;
            this.btnAddToQueue.Click += new System.EventHandler(this.btnAddToQueue_Click);
            // 
            // btnLoadDomainNames
            // 
            this.btnLoadDomainNames.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadDomainNames.ImageIndex = 15;
            this.btnLoadDomainNames.ImageList = this.imgListGeneral2020;
            this.btnLoadDomainNames.Location = new System.Drawing.Point(651, 68);
            this.btnLoadDomainNames.Name = "btnLoadDomainNames";
            this.btnLoadDomainNames.Size = new System.Drawing.Size(120, 28);
            this.btnLoadDomainNames.TabIndex = 3;
            this.btnLoadDomainNames.Text = "   Load Names";
            this.toolTip1.SetToolTip(this.btnLoadDomainNames, "Load domains from an external file to the domains list (one per line).");
            this.btnLoadDomainNames.UseCompatibleTextRendering = true;
            this.btnLoadDomainNames.UseVisualStyleBackColor = true;
            this.btnLoadDomainNames.Click += new System.EventHandler(this.btnLoadDomainNames_Click);
            // 
            // btnExportDomainNames
            // 
            this.btnExportDomainNames.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportDomainNames.ImageIndex = 16;
            this.btnExportDomainNames.ImageList = this.imgListGeneral2020;
            this.btnExportDomainNames.Location = new System.Drawing.Point(775, 68);
            this.btnExportDomainNames.Name = "btnExportDomainNames";
            this.btnExportDomainNames.Size = new System.Drawing.Size(120, 28);
            this.btnExportDomainNames.TabIndex = 4;
            this.btnExportDomainNames.Text = "    Export Names";
            this.toolTip1.SetToolTip(this.btnExportDomainNames, "Export items from the domain list to an external file (one per line).");
            this.btnExportDomainNames.UseVisualStyleBackColor = true;
            this.btnExportDomainNames.Click += new System.EventHandler(this.btnExportDomainNames_Click);
            // 
            // btnRemoveDomainName
            // 
            this.btnRemoveDomainName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveDomainName.ImageIndex = 11;
            this.btnRemoveDomainName.ImageList = this.imgListGeneral2020;
            this.btnRemoveDomainName.Location = new System.Drawing.Point(651, 102);
            this.btnRemoveDomainName.Name = "btnRemoveDomainName";
            this.btnRemoveDomainName.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveDomainName.TabIndex = 5;
            this.btnRemoveDomainName.Text = "    Remove Name";
            this.toolTip1.SetToolTip(this.btnRemoveDomainName, "Remove selected domain name(s)");
            this.btnRemoveDomainName.UseVisualStyleBackColor = true;
            this.btnRemoveDomainName.Click += new System.EventHandler(this.btnRemoveDomainName_Click);
            // 
            // btnClearDomainNames
            // 
            this.btnClearDomainNames.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearDomainNames.ImageIndex = 12;
            this.btnClearDomainNames.ImageList = this.imgListGeneral2020;
            this.btnClearDomainNames.Location = new System.Drawing.Point(775, 102);
            this.btnClearDomainNames.Name = "btnClearDomainNames";
            this.btnClearDomainNames.Size = new System.Drawing.Size(120, 26);
            this.btnClearDomainNames.TabIndex = 6;
            this.btnClearDomainNames.Text = "  Clear Names";
            this.toolTip1.SetToolTip(this.btnClearDomainNames, "Remove all domain names.");
            this.btnClearDomainNames.UseVisualStyleBackColor = true;
            this.btnClearDomainNames.Click += new System.EventHandler(this.btnClearDomainNames_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlTabPage2);
            this.tabPage2.ImageIndex = 19;
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(903, 136);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Web Address Parsing Details";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlTabPage2
            // 
            this.pnlTabPage2.BackColor = System.Drawing.Color.FromArgb(242, 250, 254);
            this.pnlTabPage2.Controls.Add(this.pnlResultDetailsLeft);
            this.pnlTabPage2.Controls.Add(this.btnRemoveParsingDetail);
            this.pnlTabPage2.Controls.Add(this.btnRemoveParsingDetails);
            this.pnlTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabPage2.Location = new System.Drawing.Point(3, 3);
            this.pnlTabPage2.Name = "pnlTabPage2";
            this.pnlTabPage2.Size = new System.Drawing.Size(897, 130);
            this.pnlTabPage2.TabIndex = 0;
            // 
            // pnlResultDetailsLeft
            // 
            this.pnlResultDetailsLeft.Controls.Add(this.lstParsingResults);
            this.pnlResultDetailsLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlResultDetailsLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlResultDetailsLeft.Name = "pnlResultDetailsLeft";
            this.pnlResultDetailsLeft.Size = new System.Drawing.Size(645, 130);
            this.pnlResultDetailsLeft.TabIndex = 17;
            // 
            // lstParsingResults
            // 
            this.lstParsingResults.Columns.AddRange(new ColumnHeader[] { this.colParseImage, this.colStatusCode, this.colWebAddress, this.colDetails });
            this.lstParsingResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstParsingResults.FullRowSelect = true;
            this.lstParsingResults.Location = new System.Drawing.Point(0, 0);
            this.lstParsingResults.Name = "lstParsingResults";
            this.lstParsingResults.Size = new System.Drawing.Size(645, 130);
            this.lstParsingResults.SmallImageList = this.imgListGeneral2020;
            this.lstParsingResults.TabIndex = 0;
            this.toolTip1.SetToolTip(this.lstParsingResults, "This list contains the parsing details for each file or web page.");
            this.lstParsingResults.UseCompatibleStateImageBehavior = false;
            this.lstParsingResults.View = System.Windows.Forms.View.Details;
            // 
            // colParseImage
            // 
            colParseImage.Text = "";
            colParseImage.Width = 50;
            // 
            // colStatusCode
            // 
            colStatusCode.Text = "Status Code";
            colStatusCode.Width = 80;
            // 
            // colWebAddress
            // 
            colWebAddress.Text = "Web Page Address";
            colWebAddress.Width = 200;
            // 
            // colDetails
            // 
            colDetails.Text = "Details";
            colDetails.Width = 234;
            // 
            // btnRemoveParsingDetail
            // 
            this.btnRemoveParsingDetail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveParsingDetail.ImageIndex = 11;
            this.btnRemoveParsingDetail.ImageList = this.imgListGeneral2020;
            this.btnRemoveParsingDetail.Location = new System.Drawing.Point(651, 3);
            this.btnRemoveParsingDetail.Name = "btnRemoveParsingDetail";
            this.btnRemoveParsingDetail.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveParsingDetail.TabIndex = 0;
            this.btnRemoveParsingDetail.Text = "    Remove Detail";
            this.toolTip1.SetToolTip(this.btnRemoveParsingDetail, "Remove the selected detail(s).");
            this.btnRemoveParsingDetail.UseVisualStyleBackColor = true;
            this.btnRemoveParsingDetail.Click += new System.EventHandler(this.btnRemoveParsingDetail_Click);
            // 
            // btnRemoveParsingDetails
            // 
            this.btnRemoveParsingDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveParsingDetails.ImageIndex = 12;
            this.btnRemoveParsingDetails.ImageList = this.imgListGeneral2020;
            this.btnRemoveParsingDetails.Location = new System.Drawing.Point(651, 35);
            this.btnRemoveParsingDetails.Name = "btnRemoveParsingDetails";
            this.btnRemoveParsingDetails.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveParsingDetails.TabIndex = 1;
            this.btnRemoveParsingDetails.Text = "  Clear Details";
            this.toolTip1.SetToolTip(this.btnRemoveParsingDetails, "Clear all details.");
            this.btnRemoveParsingDetails.UseVisualStyleBackColor = true;
            this.btnRemoveParsingDetails.Click += new System.EventHandler(this.btnRemoveParsingDetails_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(242, 250, 254);
            this.pnlTop.Controls.Add(this.pnlSecondCommand);
            this.pnlTop.Controls.Add(this.pnlFirstCommand);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(911, 54);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlSecondCommand
            // 
            this.pnlSecondCommand.Controls.Add(this.ucToolTip);
            this.pnlSecondCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSecondCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlSecondCommand.Name = "pnlSecondCommand";
            this.pnlSecondCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlSecondCommand.TabIndex = 5;
            // 
            // ucToolTip
            // 
            this.ucToolTip.BackColor = System.Drawing.Color.Transparent;
            this.ucToolTip.ButtonCaption = "ToolTips";
            this.ucToolTip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToolTip.ForeColor = System.Drawing.Color.Gray;
            this.ucToolTip.ImageIndexActive = 0;
            this.ucToolTip.ImageIndexInactive = 1;
            this.ucToolTip.Location = new System.Drawing.Point(0, 0);
            this.ucToolTip.Name = "ucToolTip";
            this.ucToolTip.Size = new System.Drawing.Size(60, 53);
            this.ucToolTip.SizeX = 60;
            this.ucToolTip.SizeY = 53;
            this.ucToolTip.TabIndex = 0;
            this.ucToolTip.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucToolTip, "Close");
            this.ucToolTip.ClickedUp += new GarmeDor.FastWhoIs.ucPanel.FunctionToHandle(this.ucToolTip_ClickedUp);
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(850, 0);
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlFirstCommand.TabIndex = 1;
            this.pnlFirstCommand.Tag = "";
            // 
            // ucExit
            // 
            this.ucExit.BackColor = System.Drawing.Color.Transparent;
            this.ucExit.ButtonCaption = "Quit";
            this.ucExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExit.ForeColor = System.Drawing.Color.Gray;
            this.ucExit.ImageIndexActive = 0;
            this.ucExit.ImageIndexInactive = 1;
            this.ucExit.Location = new System.Drawing.Point(0, 0);
            this.ucExit.Name = "ucExit";
            this.ucExit.Size = new System.Drawing.Size(60, 53);
            this.ucExit.SizeX = 60;
            this.ucExit.SizeY = 53;
            this.ucExit.TabIndex = 0;
            this.ucExit.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucExit, "Close");
            this.ucExit.ClickedUp += new GarmeDor.FastWhoIs.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            // 
            // frmHttpDomains
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(242, 250, 254);
            this.ClientSize = new System.Drawing.Size(911, 715);
            this.Controls.Add(this.pnlWebSiteResults);
            this.Controls.Add(this.pnlSelectWebSite);
            this.Controls.Add(this.pnlSearchPatternList);
            this.Controls.Add(this.pnlUserPattern);
            this.Controls.Add(this.pnlWizardPattern);
            this.Controls.Add(this.pnlPatternTypeSpecificator);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmHttpDomains";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmHttpDomains";
            this.Load += new System.EventHandler(this.frmHttpDomains_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHttpDomains_FormClosing);
            this.pnlPatternTypeSpecificator.ResumeLayout(false);
            this.pnlWizardPattern.ResumeLayout(false);
            this.pnlWizardPattern.PerformLayout();
            this.pnlExtensionSelection.ResumeLayout(false);
            this.pnlExtensionSelection.PerformLayout();
            this.pnlUserPattern.ResumeLayout(false);
            this.pnlUserPattern.PerformLayout();
            this.pnlSearchPatternList.ResumeLayout(false);
            this.pnlSelectWebSite.ResumeLayout(false);
            this.pnlWebSiteResults.ResumeLayout(false);
            this.tabControlResults.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlTabPage1.ResumeLayout(false);
            this.pnlTabPage1.PerformLayout();
            this.pnlRWordsLeft.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.pnlTabPage2.ResumeLayout(false);
            this.pnlResultDetailsLeft.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlSecondCommand.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnClearAddress_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks for confirmation first; the address list is cleared only when the answer
                // sets IsOkOrCancel.
                AppError error = new AppError(AppDefs.ERROR_GUI_HTTP_DOMAINS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_ADDRESSES_FROM_THE_PARSING_LIST,
                                    AppDefs.ERROR_TYPE_QUESTION,
                                    AppDefs.ERROR_GUI_HTTP_DOMAINS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_ADDRESSES_FROM_THE_PARSING_LIST_DETAILS,
                                    AppDefs.ERROR_GUI_HTTP_DOMAINS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_ADDRESSES_FROM_THE_PARSING_LIST_DETAILS,
                                    AppDefs.ERROR_GUI_HTTP_DOMAINS_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_ADDRESSES_FROM_THE_PARSING_LIST_TEXT);
                error.HandleError(true, false);
                if (error.IsOkOrCancel)
                {
                    lstWebPageAddressesToParse.Items.Clear();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnRemoveAddress_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the selected addresses before removing them so the selection collection
                // is not changed while it is walked.
                if (lstWebPageAddressesToParse.SelectedItem != null)
                {
                    object[] selItems = new object[lstWebPageAddressesToParse.SelectedItems.Count];
                    lstWebPageAddressesToParse.SelectedItems.CopyTo(selItems, 0);
                    foreach (object selItem in selItems)
                    {
                        lstWebPageAddressesToParse.Items.Remove(selItem);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Label and colour both follow _iThreadsRunning: above 5 red, 4 or 5 yellow, 0 to 3 green,
        /// and a negative count leaves the colour unchanged. Example: 4 running parses show
        /// Processes: 4 on yellow.
        /// </summary>
        public void UpdateSystemLoadPanel(int threadCount) 
        {
            //Processes panel
            lblThreadCount.Text = "Processes: " + _iThreadsRunning.ToString();

            //System Load panel
            if (_iThreadsRunning > 5)
            {
                pnlThreadCountColoured.BackColor = Color.Red;
            }
            else if (_iThreadsRunning > 3)
            {
                pnlThreadCountColoured.BackColor = Color.Yellow;
            }
            else if (_iThreadsRunning >= 0)
            {
                pnlThreadCountColoured.BackColor = Color.Green;
            }
        }
    }
}

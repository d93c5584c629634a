/*
 * Runs a licence dialog with five key fields, an activate button and a query button, all working
 * against the shared settings object returned by CurrentSettingsReader. On load, the stored
 * licence state picks the info text, and FillKeyParts fills the fields from the stored key Guid.
 * Typing goes through one TextChanged handler, which rewrites the field's text, moves focus on
 * when the field is full and re-evaluates the activate button. Activate sends the five field texts
 * to the licence service, and Query calls it with no key. On an accepted answer, both write the
 * result into the settings, save them and set DialogResult.
 */
namespace App.Reports
{
    public partial class LicenseForm : BaseForm
    {
        /// <summary>
        /// Container that Dispose releases when disposing is true.
        /// </summary>
        private global::System.ComponentModel.IContainer components;
        /// <summary>
        /// Parent of every key field and dash label; FillKeyParts and GetLicenseKey look fields up
        /// by name inside this control only, so a field moved out of it can no longer be found.
        /// </summary>
        private global::DevExpress.XtraEditors.GroupControl groupControlKey;
        private global::DevExpress.XtraEditors.LabelControl labelDash1;
        /// <summary>
        /// The key fields are declared and created out of numeric order, but only their names, set
        /// in InitializeComponent, matter for the by-name lookups.
        /// </summary>
        private global::DevExpress.XtraEditors.TextEdit textEditKey4;
        private global::DevExpress.XtraEditors.LabelControl labelDash2;
        private global::DevExpress.XtraEditors.TextEdit textEditKey3;
        private global::DevExpress.XtraEditors.LabelControl labelDash3;
        private global::DevExpress.XtraEditors.TextEdit textEditKey2;
        private global::DevExpress.XtraEditors.LabelControl labelDash4;
        private global::DevExpress.XtraEditors.TextEdit textEditKey5;
        private global::DevExpress.XtraEditors.TextEdit textEditKey1;
        private global::DevExpress.XtraEditors.LabelControl labelKeyCaption;
        /// <summary>
        /// Its visibility is set in InitializeComponent and set again by LicenseForm_Load in the
        /// first status branch.
        /// </summary>
        private global::DevExpress.XtraEditors.SimpleButton buttonQuery;
        /// <summary>
        /// Its Enabled state is owned by UpdateActivateButton after the initial value from
        /// InitializeComponent.
        /// </summary>
        private global::DevExpress.XtraEditors.SimpleButton buttonActivate;
        /// <summary>
        /// Text is replaced in LicenseForm_Load with a status or expiry message built from the
        /// current settings.
        /// </summary>
        private global::DevExpress.XtraEditors.LabelControl labelInfo;

        /// <summary>
        /// True once the licence was activated or queried successfully (the dialog ended with OK).
        /// </summary>
        public bool? Succeeded { get { return DialogResult == global::System.Windows.Forms.DialogResult.OK; } }

        public LicenseForm()
        {
            // Must run first: it creates every control and wires every handler, so the field
            // accesses that follow would otherwise hit null controls.
            InitializeComponent();

            TopMostSetter.InvokeDirect(this, PermissionCatalog.GetInt32(728) != 0);
        }

        /// <summary>
        /// Shared TextChanged handler for all five key fields; each field subscribes to it in
        /// InitializeComponent. When FormVisibleReader returns false, nothing below runs, not even
        /// the button update.
        /// </summary>
        void TextEditKey_TextChanged(global::System.Object sender, global::System.EventArgs args)
        {
            // Declared outside the try so the catch can log it; it is still null if the failure
            // happens before the cast.
            global::DevExpress.XtraEditors.TextEdit textEdit = default(global::DevExpress.XtraEditors.TextEdit);
            try
            {
                if (!FormVisibleReader.InvokeDirect(this))
                {
                    return;
                }

                textEdit = TextEditCaster.Cast(sender);
                // The text is passed through InvariantUpperCaseConverter and written back into the
                // same field that raised the event.
                ControlTextSetter.Invoke(textEdit, InvariantUpperCaseConverter.Invoke(ControlTextReader.Invoke(textEdit)));
                // The limit is the field's own MaxLength set in InitializeComponent, so each field
                // can advance at a different length; a field one character short of its limit
                // keeps focus.
                if (TextLengthReader.Invoke(ControlTextReader.Invoke(textEdit)) == LengthLimitReader.Invoke(TextEditPropertiesReader.Invoke(textEdit)))
                {
                    // A synthesized key event with a key code from the catalog is handed to
                    // TabKeyFocusMover, so focus moves to the next control without the user
                    // pressing a key.
                    TabKeyFocusMover.Invoke(textEdit, KeyEventArgsFactory.InvokeDirect((global::System.Windows.Forms.Keys)PermissionCatalog.GetInt32(80)));
                }

                // Runs on every accepted change, so the button tracks the current state of all
                // five fields.
                UpdateActivateButton();
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, args, textEdit);
                // Bare throw rethrows after logging and keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Ctrl+V in the first field pastes a whole key: its parts fill the five fields.
        /// </summary>
        void TextEditKey1_KeyDown(global::System.Object sender, global::System.Windows.Forms.KeyEventArgs args)
        {
            if (args.Control && args.KeyCode == global::System.Windows.Forms.Keys.V)
            {
                // StringSplitOptions.None keeps empty parts, so a clipboard text with doubled
                // separators yields extra parts; FillKeyParts then ignores the whole paste unless
                // the count matches what it expects.
                FillKeyParts(StringSeparatorSplitter.Invoke(InvariantUpperCaseConverter.Invoke(global::System.Windows.Forms.Clipboard.GetText()), new[] { TextResources.GetString(504) }, global::System.StringSplitOptions.None));
            }
        }

        /// <summary>
        /// Compares each field's text length with its MaxLength in field order. Only when all five
        /// are exactly at their limit does it apply the first catalog flag; any shorter field falls
        /// through to the second flag.
        /// </summary>
        void UpdateActivateButton()
        {
            try
            {
                // The nesting short-circuits: if field 1 is short, fields 2 to 5 are never read.
                if (LengthLimitReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey1)) == TextLengthReader.Invoke(ControlTextReader.Invoke(textEditKey1)))
                {
                    if (LengthLimitReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey2)) == TextLengthReader.Invoke(ControlTextReader.Invoke(textEditKey2)))
                    {
                        if (LengthLimitReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey3)) == TextLengthReader.Invoke(ControlTextReader.Invoke(textEditKey3)))
                        {
                            if (LengthLimitReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey4)) == TextLengthReader.Invoke(ControlTextReader.Invoke(textEditKey4)))
                            {
                                if (LengthLimitReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey5)) == TextLengthReader.Invoke(ControlTextReader.Invoke(textEditKey5)))
                                {
                                    EnabledSetter.Invoke(buttonActivate, PermissionCatalog.GetInt32(84) != 0);
                                    return;
                                }
                            }
                        }
                    }
                }

                EnabledSetter.Invoke(buttonActivate, PermissionCatalog.GetInt32(88) != 0);
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Chooses one of three info messages from the stored licence status and active flag, then
        /// fills the key fields from the stored key. Focus and button state are set last.
        /// </summary>
        void LicenseForm_Load(global::System.Object sender, global::System.EventArgs args)
        {
            // Kept outside the try for logging; it stays null unless the third branch reached the
            // split.
            string[] keyParts = default(string[]);
            try
            {
                if (SettingsLicenseStatusReader.Invoke(CurrentSettingsReader.InvokeDirect()) == PermissionCatalog.GetInt32(92))
                {
                    ControlTextSetter.Invoke(labelInfo, TextResources.GetString(43));
                    ControlVisibleSetter.Invoke(buttonQuery, PermissionCatalog.GetInt32(96) != 0);
                }
                else if (SettingsLicenseActiveChecker.Invoke(CurrentSettingsReader.InvokeDirect()))
                {
                    string format = TextResources.GetString(148);
                    global::System.Nullable<global::System.DateTime> validUntil = SettingsLicenseExpiryReader.Invoke(CurrentSettingsReader.InvokeDirect());
                    // Unwraps the stored expiry so DateTextFormatter can render it into the
                    // message.
                    global::System.DateTime validUntilDate = NullableDateValueReader.InvokeDirect(ref validUntil);
                    ControlTextSetter.Invoke(labelInfo, StringFormatCaller.InvokeDirect(format, DateTextFormatter.InvokeDirect(ref validUntilDate), SettingsLicenseOwnerReader.Invoke(CurrentSettingsReader.InvokeDirect())));
                }
                else
                {
                    string format = TextResources.GetString(364);
                    global::System.Nullable<global::System.DateTime> validUntil = SettingsLicenseExpiryReader.Invoke(CurrentSettingsReader.InvokeDirect());
                    global::System.DateTime validUntilDate = NullableDateValueReader.InvokeDirect(ref validUntil);
                    ControlTextSetter.Invoke(labelInfo, StringFormatCaller.InvokeDirect(format, DateTextFormatter.InvokeDirect(ref validUntilDate), SettingsLicenseOwnerReader.Invoke(CurrentSettingsReader.InvokeDirect())));
                    global::System.Guid licenseGuid = SettingsLicenseKeyReader.Invoke(CurrentSettingsReader.InvokeDirect());
                    // Guid.ToString() with no format argument gives five hyphen-separated
                    // hexadecimal groups of 8, 4, 4, 4 and 12 digits.
                    string licenseText = InvariantUpperCaseConverter.Invoke(licenseGuid.ToString());
                    string[] separators = StringArrayFactory.CreateArray(PermissionCatalog.GetInt32(100));
                    separators[PermissionCatalog.GetInt32(104)] = TextResources.GetString(504);
                    // The separator array's size, the filled slot and the split options all come
                    // from the catalog; the resulting part count must equal the count FillKeyParts
                    // checks.
                    keyParts = StringSeparatorSplitter.Invoke(licenseText, separators, (global::System.StringSplitOptions)PermissionCatalog.GetInt32(108));
                    FillKeyParts(keyParts);
                }

                global::System.Guid currentGuid = SettingsLicenseKeyReader.Invoke(CurrentSettingsReader.InvokeDirect());
                string currentText = currentGuid.ToString();
                string[] currentSeparators = StringArrayFactory.CreateArray(PermissionCatalog.GetInt32(112));
                currentSeparators[PermissionCatalog.GetInt32(116)] = TextResources.GetString(504);
                // Runs in every branch, after the third branch's own fill. FillKeyParts
                // upper-cases each part itself, so skipping the upper-case step here leaves the
                // same text in the fields.
                FillKeyParts(StringSeparatorSplitter.Invoke(currentText, currentSeparators, (global::System.StringSplitOptions)PermissionCatalog.GetInt32(120)));
                // Runs after FillKeyParts, which may have focused the activate button, so the
                // first key field ends up focused.
                ControlFocuser.Invoke(textEditKey1);
                // Called directly because TextEditKey_TextChanged returns early while the form is
                // not visible, and in that case the fills above would not update the button.
                UpdateActivateButton();
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, args, keyParts);
                throw;
            }
        }

        /// <summary>
        /// Writes each part into the field at the same position, but only when the part count
        /// equals one catalog value. Any other count, including a failed split, leaves every field
        /// untouched and focus where it was.
        /// </summary>
        void FillKeyParts(string[] parts)
        {
            int index = default(int);
            global::DevExpress.XtraEditors.TextEdit textEdit = default(global::DevExpress.XtraEditors.TextEdit);
            try
            {
                if (StringArrayLengthReader.GetLength(parts) == PermissionCatalog.GetInt32(160))
                {
                    index = PermissionCatalog.GetInt32(164);
                    while (index < StringArrayLengthReader.GetLength(parts))
                    {
                        // The field name is a resource prefix joined with index plus a catalog
                        // offset, so it must match the names given in InitializeComponent;
                        // renaming a field breaks this lookup.
                        textEdit = TextEditCaster.Cast(ControlFinder.Find(groupControlKey, TwoValueConcatenator.InvokeDirect(TextResources.GetString(516), (global::System.Object)(index + PermissionCatalog.GetInt32(168)))));
                        // Sets EditValue rather than Text, with each part upper-cased before it is
                        // stored.
                        EditValueSetter.Invoke(textEdit, InvariantUpperCaseConverter.Invoke(parts[index]));
                        index += PermissionCatalog.GetInt32(172);
                    }

                    // Reached only after all parts are written, so focus lands on the activate
                    // button only for a complete fill.
                    ControlFocuser.Invoke(buttonActivate);
                }
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this, parts, index, textEdit);
                throw;
            }
        }

        /// <summary>
        /// Rebuilds one key string from the five fields found by the same name scheme as
        /// FillKeyParts. The field at the catalog-chosen index is appended bare, and every other
        /// field is prefixed with resource string 535.
        /// </summary>
        string GetLicenseKey()
        {
            string key = default(string);
            int index = default(int);
            global::DevExpress.XtraEditors.TextEdit textEdit = default(global::DevExpress.XtraEditors.TextEdit);
            try
            {
                // Starts from an empty string so the first append has nothing before it.
                key = string.Empty;
                for (index = PermissionCatalog.GetInt32(176); index < PermissionCatalog.GetInt32(192); index += PermissionCatalog.GetInt32(188))
                {
                    textEdit = TextEditCaster.Cast(ControlFinder.Find(groupControlKey, TwoValueConcatenator.InvokeDirect(TextResources.GetString(516), (global::System.Object)(index + PermissionCatalog.GetInt32(180)))));
                    if (index == PermissionCatalog.GetInt32(184))
                    {
                        key = TextPairConcatenator.InvokeDirect(key, ControlTextReader.Invoke(textEdit));
                    }
                    else
                    {
                        key = TextPairConcatenator.InvokeDirect(key, TwoValueConcatenator.InvokeDirect(TextResources.GetString(535), ControlTextReader.Invoke(textEdit)));
                    }
                }

                return key;
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this, key, index, textEdit);
                throw;
            }
        }

        void ButtonActivate_Click(global::System.Object sender, global::System.EventArgs args)
        {
            global::System.Guid waitFormId = default(global::System.Guid);
            // Declared outside the try so the catch can log them; they stay null if the service
            // call or the read fails first.
            global::VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO result = default(global::VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO);
            global::VelbeFen.WsLicenseService.LicenseResult license = default(global::VelbeFen.WsLicenseService.LicenseResult);
            try
            {
                // The wait form is opened before the network call, and its id is needed to close
                // it on both the failure and success paths.
                waitFormId = base.ShowWaitForm(TextResources.GetString(544));
                string format = TextResources.GetString(587);
                object[] keyValues = ObjectArrayFactory.CreateArray(PermissionCatalog.GetInt32(196));
                keyValues[PermissionCatalog.GetInt32(200)] = ControlTextReader.Invoke(textEditKey1);
                keyValues[PermissionCatalog.GetInt32(204)] = ControlTextReader.Invoke(textEditKey2);
                keyValues[PermissionCatalog.GetInt32(208)] = ControlTextReader.Invoke(textEditKey3);
                keyValues[PermissionCatalog.GetInt32(212)] = ControlTextReader.Invoke(textEditKey4);
                keyValues[PermissionCatalog.GetInt32(216)] = ControlTextReader.Invoke(textEditKey5);
                // The five field texts are placed in catalog-chosen slots of the array and merged
                // through format string 587 before being sent.
                result = ServiceInvoker.GetLicenseResult(ArgumentArrayFormatter.InvokeDirect(format, keyValues));
                // Short-circuit order matters: the licence status is read only when the call
                // succeeded, so a failed result never has its data read.
                if (!SuccessReader.Invoke(result) || (int)LicenseStatusReader.Invoke(LicenseResultDataReader.Invoke(result)) != PermissionCatalog.GetInt32(220))
                {
                    base.CloseWaitForm(waitFormId, PermissionCatalog.GetInt32(224));
                    // The message comes from the outer result when the call failed, and from the
                    // licence data when the call succeeded but the status did not match.
                    global::System.Windows.Forms.DialogResult answer = DialogService.Show(StringFormatCaller.InvokeDirect(TextResources.GetString(626), NewLineReader.InvokeDirect(), !SuccessReader.Invoke(result) ? ResultMessageReader.Invoke(result) : LicenseResultMessageReader.Invoke(LicenseResultDataReader.Invoke(result))), "");
                    // Sets DialogResult on failure too; Succeeded compares it with OK, so the
                    // catalog value used here decides what callers see.
                    DialogResultSetter.InvokeDirect(this, (global::System.Windows.Forms.DialogResult)PermissionCatalog.GetInt32(228));
                    return;
                }

                // Any path that reaches this line has already passed the success and status check.
                if (SuccessReader.Invoke(result))
                {
                    license = LicenseResultDataReader.Invoke(result);
                    SettingsLicenseStatusSetter.Invoke(CurrentSettingsReader.InvokeDirect(), LicenseStatusReader.Invoke(license));
                    // The raw licence data is decoded with the shared text encoding and mapped
                    // before being stored.
                    LicenseDataWriter.Invoke(CurrentSettingsReader.InvokeDirect(), ObjectMapper.Map(PayloadDecoder.Decode(LicenseDataReader.Invoke(license), EncodingHolder.TextEncoding)));
                    SettingsLicenseOwnerSetter.Invoke(CurrentSettingsReader.InvokeDirect(), LicenseCustomerNameReader.Invoke(license));
                    SettingsLicenseExpirySetter.Invoke(CurrentSettingsReader.InvokeDirect(), new global::System.Nullable<global::System.DateTime>(LicenseExpireDateReader.Invoke(license)));
                    SettingsLicenseActiveSetter.Invoke(CurrentSettingsReader.InvokeDirect(), LicenseSucceededReader.Invoke(license));
                    // Both saves run after all five settings fields are written, so each store
                    // receives the complete record.
                    SettingsStore.Save(CurrentSettingsReader.InvokeDirect(), TransactionHolder.Transaction);
                    Startup.SaveSettings(CurrentSettingsReader.InvokeDirect());
                    // Setting DialogResult does not end the method, so the wait form below is
                    // still closed.
                    DialogResultSetter.InvokeDirect(this, (global::System.Windows.Forms.DialogResult)PermissionCatalog.GetInt32(232));
                }

                base.CloseWaitForm(waitFormId, PermissionCatalog.GetInt32(236));
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, args, waitFormId, result, license);
                throw;
            }
        }

        /// <summary>
        /// Same flow as ButtonActivate_Click, but the service is called without a key. A change to
        /// how results are checked or stored must be made in both handlers.
        /// </summary>
        void ButtonQuery_Click(global::System.Object sender, global::System.EventArgs args)
        {
            global::System.Guid waitFormId = default(global::System.Guid);
            global::VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO result = default(global::VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO);
            global::VelbeFen.WsLicenseService.LicenseResult license = default(global::VelbeFen.WsLicenseService.LicenseResult);
            try
            {
                waitFormId = base.ShowWaitForm(TextResources.GetString(544));
                // The overload with no arguments sends no field text, so this works even while the
                // key fields are empty.
                result = ServiceInvoker.GetLicenseResult();
                if (!SuccessReader.Invoke(result) || (int)LicenseStatusReader.Invoke(LicenseResultDataReader.Invoke(result)) != PermissionCatalog.GetInt32(240))
                {
                    base.CloseWaitForm(waitFormId, PermissionCatalog.GetInt32(244));
                    global::System.Windows.Forms.DialogResult answer = DialogService.Show(StringFormatCaller.InvokeDirect(TextResources.GetString(626), NewLineReader.InvokeDirect(), !SuccessReader.Invoke(result) ? ResultMessageReader.Invoke(result) : LicenseResultMessageReader.Invoke(LicenseResultDataReader.Invoke(result))), "");
                    DialogResultSetter.InvokeDirect(this, (global::System.Windows.Forms.DialogResult)PermissionCatalog.GetInt32(248));
                    return;
                }

                if (SuccessReader.Invoke(result))
                {
                    license = LicenseResultDataReader.Invoke(result);
                    SettingsLicenseStatusSetter.Invoke(CurrentSettingsReader.InvokeDirect(), LicenseStatusReader.Invoke(license));
                    LicenseDataWriter.Invoke(CurrentSettingsReader.InvokeDirect(), ObjectMapper.Map(PayloadDecoder.Decode(LicenseDataReader.Invoke(license), EncodingHolder.TextEncoding)));
                    SettingsLicenseOwnerSetter.Invoke(CurrentSettingsReader.InvokeDirect(), LicenseCustomerNameReader.Invoke(license));
                    SettingsLicenseExpirySetter.Invoke(CurrentSettingsReader.InvokeDirect(), new global::System.Nullable<global::System.DateTime>(LicenseExpireDateReader.Invoke(license)));
                    SettingsLicenseActiveSetter.Invoke(CurrentSettingsReader.InvokeDirect(), LicenseSucceededReader.Invoke(license));
                    SettingsStore.Save(CurrentSettingsReader.InvokeDirect(), TransactionHolder.Transaction);
                    Startup.SaveSettings(CurrentSettingsReader.InvokeDirect());
                    DialogResultSetter.InvokeDirect(this, (global::System.Windows.Forms.DialogResult)PermissionCatalog.GetInt32(252));
                }

                base.CloseWaitForm(waitFormId, PermissionCatalog.GetInt32(256));
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, args, waitFormId, result, license);
                throw;
            }
        }

        /// <summary>
        /// Focus goes to the first key field once the form is visible. The option set through
        /// TopMostSetter here is the last of three assignments, after InitializeComponent and
        /// the constructor, so this value is the one in force once the form is shown.
        /// </summary>
        void LicenseForm_Shown(global::System.Object sender, global::System.EventArgs args)
        {
            bool focused = default(bool);
            try
            {
                focused = ControlFocuser.Invoke(textEditKey1);
                TopMostSetter.InvokeDirect(this, PermissionCatalog.GetInt32(260) != 0);
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, args);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        DisposeCaller.Invoke(components);
                    }
                }

                // Runs whether or not disposing is true, so the base form is released on both
                // paths.
                FormDisposeCaller.InvokeDirect(this, disposing);
            }
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Creates the controls, opens their init and layout suspension, then sets each one and
        /// attaches handlers, and finally ends init and resumes layout. Each field's TextChanged
        /// subscription is added after its EditValue is set to empty, so that initial assignment
        /// does not run the handler. Only the first field receives the KeyDown paste handler.
        /// </summary>
        void InitializeComponent()
        {
            try
            {
                groupControlKey = GroupControlFactory.InvokeDirect();
                labelInfo = LabelControlFactory.InvokeDirect();
                labelDash1 = LabelControlFactory.InvokeDirect();
                textEditKey4 = TextEditFactory.InvokeDirect();
                labelDash2 = LabelControlFactory.InvokeDirect();
                textEditKey3 = TextEditFactory.InvokeDirect();
                labelDash3 = LabelControlFactory.InvokeDirect();
                textEditKey2 = TextEditFactory.InvokeDirect();
                labelDash4 = LabelControlFactory.InvokeDirect();
                textEditKey5 = TextEditFactory.InvokeDirect();
                textEditKey1 = TextEditFactory.InvokeDirect();
                labelKeyCaption = LabelControlFactory.InvokeDirect();
                buttonQuery = SimpleButtonFactory.InvokeDirect();
                buttonActivate = SimpleButtonFactory.InvokeDirect();
                InitStarter.Invoke(validationProvider);
                InitStarter.Invoke(groupControlKey);
                LayoutSuspender.Invoke(groupControlKey);
                InitStarter.Invoke(TextEditPropertiesReader.Invoke(textEditKey4));
                InitStarter.Invoke(TextEditPropertiesReader.Invoke(textEditKey3));
                InitStarter.Invoke(TextEditPropertiesReader.Invoke(textEditKey2));
                InitStarter.Invoke(TextEditPropertiesReader.Invoke(textEditKey5));
                InitStarter.Invoke(TextEditPropertiesReader.Invoke(textEditKey1));
                FormLayoutSuspender.InvokeDirect(this);
                ToolTipStyleSetter.Invoke(ToolTipControllerReader.Invoke(toolTipController), (global::DevExpress.Utils.ToolTipStyle)PermissionCatalog.GetInt32(264));
                ToolTipHtmlTextSetter.Invoke(toolTipController, groupControlKey, (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(268));
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(groupControlKey), labelInfo);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(groupControlKey), labelDash1);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(groupControlKey), textEditKey4);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(groupControlKey), labelDash2);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(groupControlKey), textEditKey3);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(groupControlKey), labelDash3);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(groupControlKey), textEditKey2);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(groupControlKey), labelDash4);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(groupControlKey), textEditKey5);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(groupControlKey), textEditKey1);
                ChildControlAdder.Invoke(ChildControlsReader.Invoke(groupControlKey), labelKeyCaption);
                ControlLocationSetter.Invoke(groupControlKey, new global::System.Drawing.Point(PermissionCatalog.GetInt32(272), PermissionCatalog.GetInt32(276)));
                ControlNameSetter.Invoke(groupControlKey, TextResources.GetString(796));
                ControlSizeSetter.Invoke(groupControlKey, new global::System.Drawing.Size(PermissionCatalog.GetInt32(280), PermissionCatalog.GetInt32(284)));
                TabIndexSetter.Invoke(groupControlKey, PermissionCatalog.GetInt32(288));
                ControlTextSetter.Invoke(groupControlKey, TextResources.GetString(823));
                AllowHtmlStringSetter.Invoke(labelInfo, PermissionCatalog.GetInt32(292) != 0);
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(LabelAppearanceReader.Invoke(labelInfo)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(296));
                VertAlignmentSetter.Invoke(TextOptionsReader.Invoke(LabelAppearanceReader.Invoke(labelInfo)), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(300));
                ControlLocationSetter.Invoke(labelInfo, new global::System.Drawing.Point(PermissionCatalog.GetInt32(304), PermissionCatalog.GetInt32(308)));
                ControlNameSetter.Invoke(labelInfo, TextResources.GetString(870));
                ShowToolTipsSetter.Invoke(labelInfo, PermissionCatalog.GetInt32(312) != 0);
                ControlSizeSetter.Invoke(labelInfo, new global::System.Drawing.Size(PermissionCatalog.GetInt32(316), PermissionCatalog.GetInt32(320)));
                TabIndexSetter.Invoke(labelInfo, PermissionCatalog.GetInt32(324));
                ControlTextSetter.Invoke(labelInfo, TextResources.GetString(887));
                ToolTipTextSetter.Invoke(labelInfo, TextResources.GetString(887));
                ControlLocationSetter.Invoke(labelDash1, new global::System.Drawing.Point(PermissionCatalog.GetInt32(328), PermissionCatalog.GetInt32(332)));
                ControlNameSetter.Invoke(labelDash1, TextResources.GetString(914));
                ControlSizeSetter.Invoke(labelDash1, new global::System.Drawing.Size(PermissionCatalog.GetInt32(336), PermissionCatalog.GetInt32(340)));
                TabIndexSetter.Invoke(labelDash1, PermissionCatalog.GetInt32(344));
                ControlTextSetter.Invoke(labelDash1, TextResources.GetString(941));
                ToolTipTextSetter.Invoke(labelDash1, TextResources.GetString(941));
                EditValueSetter.Invoke(textEditKey4, "");
                EnterMoveNextControlSetter.Invoke(textEditKey4, PermissionCatalog.GetInt32(348) != 0);
                ControlLocationSetter.Invoke(textEditKey4, new global::System.Drawing.Point(PermissionCatalog.GetInt32(352), PermissionCatalog.GetInt32(356)));
                ControlNameSetter.Invoke(textEditKey4, TextResources.GetString(948));
                UseTextOptionsSetter.Invoke(AppearanceOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey4))), PermissionCatalog.GetInt32(360) != 0);
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey4))), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(364));
                VertAlignmentSetter.Invoke(TextOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey4))), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(368));
                MaxLengthSetter.Invoke(TextEditPropertiesReader.Invoke(textEditKey4), PermissionCatalog.GetInt32(372));
                ControlSizeSetter.Invoke(textEditKey4, new global::System.Drawing.Size(PermissionCatalog.GetInt32(376), PermissionCatalog.GetInt32(380)));
                TabIndexSetter.Invoke(textEditKey4, PermissionCatalog.GetInt32(384));
                TextChangedSubscriber.Invoke(textEditKey4, new global::System.EventHandler(TextEditKey_TextChanged));
                ControlLocationSetter.Invoke(labelDash2, new global::System.Drawing.Point(PermissionCatalog.GetInt32(388), PermissionCatalog.GetInt32(392)));
                ControlNameSetter.Invoke(labelDash2, TextResources.GetString(963));
                ControlSizeSetter.Invoke(labelDash2, new global::System.Drawing.Size(PermissionCatalog.GetInt32(396), PermissionCatalog.GetInt32(400)));
                TabIndexSetter.Invoke(labelDash2, PermissionCatalog.GetInt32(404));
                ControlTextSetter.Invoke(labelDash2, TextResources.GetString(941));
                ToolTipTextSetter.Invoke(labelDash2, TextResources.GetString(941));
                EditValueSetter.Invoke(textEditKey3, "");
                EnterMoveNextControlSetter.Invoke(textEditKey3, PermissionCatalog.GetInt32(408) != 0);
                ControlLocationSetter.Invoke(textEditKey3, new global::System.Drawing.Point(PermissionCatalog.GetInt32(412), PermissionCatalog.GetInt32(416)));
                ControlNameSetter.Invoke(textEditKey3, TextResources.GetString(990));
                UseTextOptionsSetter.Invoke(AppearanceOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey3))), PermissionCatalog.GetInt32(420) != 0);
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey3))), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(424));
                VertAlignmentSetter.Invoke(TextOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey3))), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(428));
                MaxLengthSetter.Invoke(TextEditPropertiesReader.Invoke(textEditKey3), PermissionCatalog.GetInt32(432));
                ControlSizeSetter.Invoke(textEditKey3, new global::System.Drawing.Size(PermissionCatalog.GetInt32(436), PermissionCatalog.GetInt32(440)));
                TabIndexSetter.Invoke(textEditKey3, PermissionCatalog.GetInt32(444));
                TextChangedSubscriber.Invoke(textEditKey3, new global::System.EventHandler(TextEditKey_TextChanged));
                ControlLocationSetter.Invoke(labelDash3, new global::System.Drawing.Point(PermissionCatalog.GetInt32(448), PermissionCatalog.GetInt32(452)));
                ControlNameSetter.Invoke(labelDash3, TextResources.GetString(1005));
                ControlSizeSetter.Invoke(labelDash3, new global::System.Drawing.Size(PermissionCatalog.GetInt32(456), PermissionCatalog.GetInt32(460)));
                TabIndexSetter.Invoke(labelDash3, PermissionCatalog.GetInt32(464));
                ControlTextSetter.Invoke(labelDash3, TextResources.GetString(941));
                ToolTipTextSetter.Invoke(labelDash3, TextResources.GetString(941));
                EditValueSetter.Invoke(textEditKey2, "");
                EnterMoveNextControlSetter.Invoke(textEditKey2, PermissionCatalog.GetInt32(468) != 0);
                ControlLocationSetter.Invoke(textEditKey2, new global::System.Drawing.Point(PermissionCatalog.GetInt32(472), PermissionCatalog.GetInt32(476)));
                ControlNameSetter.Invoke(textEditKey2, TextResources.GetString(1032));
                UseTextOptionsSetter.Invoke(AppearanceOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey2))), PermissionCatalog.GetInt32(480) != 0);
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey2))), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(484));
                VertAlignmentSetter.Invoke(TextOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey2))), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(488));
                MaxLengthSetter.Invoke(TextEditPropertiesReader.Invoke(textEditKey2), PermissionCatalog.GetInt32(492));
                ControlSizeSetter.Invoke(textEditKey2, new global::System.Drawing.Size(PermissionCatalog.GetInt32(496), PermissionCatalog.GetInt32(500)));
                TabIndexSetter.Invoke(textEditKey2, PermissionCatalog.GetInt32(504));
                TextChangedSubscriber.Invoke(textEditKey2, new global::System.EventHandler(TextEditKey_TextChanged));
                ControlLocationSetter.Invoke(labelDash4, new global::System.Drawing.Point(PermissionCatalog.GetInt32(508), PermissionCatalog.GetInt32(512)));
                ControlNameSetter.Invoke(labelDash4, TextResources.GetString(1047));
                ControlSizeSetter.Invoke(labelDash4, new global::System.Drawing.Size(PermissionCatalog.GetInt32(516), PermissionCatalog.GetInt32(520)));
                TabIndexSetter.Invoke(labelDash4, PermissionCatalog.GetInt32(524));
                ControlTextSetter.Invoke(labelDash4, TextResources.GetString(941));
                ToolTipTextSetter.Invoke(labelDash4, TextResources.GetString(941));
                EditValueSetter.Invoke(textEditKey5, "");
                EnterMoveNextControlSetter.Invoke(textEditKey5, PermissionCatalog.GetInt32(528) != 0);
                ControlLocationSetter.Invoke(textEditKey5, new global::System.Drawing.Point(PermissionCatalog.GetInt32(532), PermissionCatalog.GetInt32(536)));
                ControlNameSetter.Invoke(textEditKey5, TextResources.GetString(1074));
                UseTextOptionsSetter.Invoke(AppearanceOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey5))), PermissionCatalog.GetInt32(540) != 0);
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey5))), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(544));
                VertAlignmentSetter.Invoke(TextOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey5))), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(548));
                MaxLengthSetter.Invoke(TextEditPropertiesReader.Invoke(textEditKey5), PermissionCatalog.GetInt32(552));
                ControlSizeSetter.Invoke(textEditKey5, new global::System.Drawing.Size(PermissionCatalog.GetInt32(556), PermissionCatalog.GetInt32(560)));
                TabIndexSetter.Invoke(textEditKey5, PermissionCatalog.GetInt32(564));
                TextChangedSubscriber.Invoke(textEditKey5, new global::System.EventHandler(TextEditKey_TextChanged));
                EditValueSetter.Invoke(textEditKey1, "");
                EnterMoveNextControlSetter.Invoke(textEditKey1, PermissionCatalog.GetInt32(568) != 0);
                ControlLocationSetter.Invoke(textEditKey1, new global::System.Drawing.Point(PermissionCatalog.GetInt32(572), PermissionCatalog.GetInt32(576)));
                ControlNameSetter.Invoke(textEditKey1, TextResources.GetString(1089));
                UseTextOptionsSetter.Invoke(AppearanceOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey1))), PermissionCatalog.GetInt32(580) != 0);
                HorzAlignmentSetter.Invoke(TextOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey1))), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(584));
                VertAlignmentSetter.Invoke(TextOptionsReader.Invoke(RepositoryItemAppearanceReader.Invoke(TextEditPropertiesReader.Invoke(textEditKey1))), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(588));
                MaxLengthSetter.Invoke(TextEditPropertiesReader.Invoke(textEditKey1), PermissionCatalog.GetInt32(592));
                ControlSizeSetter.Invoke(textEditKey1, new global::System.Drawing.Size(PermissionCatalog.GetInt32(596), PermissionCatalog.GetInt32(600)));
                TabIndexSetter.Invoke(textEditKey1, PermissionCatalog.GetInt32(604));
                TextChangedSubscriber.Invoke(textEditKey1, new global::System.EventHandler(TextEditKey_TextChanged));
                KeyDownSubscriber.Invoke(textEditKey1, new global::System.Windows.Forms.KeyEventHandler(TextEditKey1_KeyDown));
                ControlLocationSetter.Invoke(labelKeyCaption, new global::System.Drawing.Point(PermissionCatalog.GetInt32(608), PermissionCatalog.GetInt32(612)));
                ControlNameSetter.Invoke(labelKeyCaption, TextResources.GetString(1104));
                ControlSizeSetter.Invoke(labelKeyCaption, new global::System.Drawing.Size(PermissionCatalog.GetInt32(616), PermissionCatalog.GetInt32(620)));
                TabIndexSetter.Invoke(labelKeyCaption, PermissionCatalog.GetInt32(624));
                ControlTextSetter.Invoke(labelKeyCaption, TextResources.GetString(1131));
                ToolTipTextSetter.Invoke(labelKeyCaption, TextResources.GetString(1162));
                ControlLocationSetter.Invoke(buttonQuery, new global::System.Drawing.Point(PermissionCatalog.GetInt32(628), PermissionCatalog.GetInt32(632)));
                ControlNameSetter.Invoke(buttonQuery, TextResources.GetString(1189));
                ControlSizeSetter.Invoke(buttonQuery, new global::System.Drawing.Size(PermissionCatalog.GetInt32(636), PermissionCatalog.GetInt32(640)));
                TabIndexSetter.Invoke(buttonQuery, PermissionCatalog.GetInt32(644));
                ControlTextSetter.Invoke(buttonQuery, TextResources.GetString(1204));
                ControlVisibleSetter.Invoke(buttonQuery, PermissionCatalog.GetInt32(648) != 0);
                ClickSubscriber.Invoke(buttonQuery, new global::System.EventHandler(ButtonQuery_Click));
                EnabledSetter.Invoke(buttonActivate, PermissionCatalog.GetInt32(652) != 0);
                ControlLocationSetter.Invoke(buttonActivate, new global::System.Drawing.Point(PermissionCatalog.GetInt32(656), PermissionCatalog.GetInt32(660)));
                ControlNameSetter.Invoke(buttonActivate, TextResources.GetString(1231));
                ControlSizeSetter.Invoke(buttonActivate, new global::System.Drawing.Size(PermissionCatalog.GetInt32(664), PermissionCatalog.GetInt32(668)));
                TabIndexSetter.Invoke(buttonActivate, PermissionCatalog.GetInt32(672));
                ControlTextSetter.Invoke(buttonActivate, TextResources.GetString(1258));
                ClickSubscriber.Invoke(buttonActivate, new global::System.EventHandler(ButtonActivate_Click));
                ToolTipHtmlTextSetter.Invoke(toolTipController, this, (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(676));
                AutoScaleDimensionsSetter.InvokeDirect(this, new global::System.Drawing.SizeF(PermissionCatalog.GetSingle(680), PermissionCatalog.GetSingle(684)));
                AutoScaleModeSetter.InvokeDirect(this, (global::System.Windows.Forms.AutoScaleMode)PermissionCatalog.GetInt32(688));
                ClientSizeSetter.InvokeDirect(this, new global::System.Drawing.Size(PermissionCatalog.GetInt32(692), PermissionCatalog.GetInt32(696)));
                ChildControlAdder.Invoke(ChildControlsReader.InvokeDirect(this), buttonActivate);
                ChildControlAdder.Invoke(ChildControlsReader.InvokeDirect(this), buttonQuery);
                ChildControlAdder.Invoke(ChildControlsReader.InvokeDirect(this), groupControlKey);
                FormBorderStyleSetter.InvokeDirect(this, (global::System.Windows.Forms.FormBorderStyle)PermissionCatalog.GetInt32(700));
                TopMostSetter.InvokeDirect(this, PermissionCatalog.GetInt32(704) != 0);
                MaximizeBoxSetter.InvokeDirect(this, PermissionCatalog.GetInt32(708) != 0);
                MinimizeBoxSetter.InvokeDirect(this, PermissionCatalog.GetInt32(712) != 0);
                ControlNameSetter.InvokeDirect(this, TextResources.GetString(1269));
                StartPositionSetter.InvokeDirect(this, (global::System.Windows.Forms.FormStartPosition)PermissionCatalog.GetInt32(716));
                ControlTextSetter.Invoke(this, TextResources.GetString(823));
                FormLoadSubscriber.InvokeDirect(this, new global::System.EventHandler(LicenseForm_Load));
                FormShownSubscriber.InvokeDirect(this, new global::System.EventHandler(LicenseForm_Shown));
                InitEnder.Invoke(validationProvider);
                InitEnder.Invoke(groupControlKey);
                LayoutResumer.Invoke(groupControlKey, PermissionCatalog.GetInt32(720) != 0);
                LayoutPerformer.Invoke(groupControlKey);
                InitEnder.Invoke(TextEditPropertiesReader.Invoke(textEditKey4));
                InitEnder.Invoke(TextEditPropertiesReader.Invoke(textEditKey3));
                InitEnder.Invoke(TextEditPropertiesReader.Invoke(textEditKey2));
                InitEnder.Invoke(TextEditPropertiesReader.Invoke(textEditKey5));
                InitEnder.Invoke(TextEditPropertiesReader.Invoke(textEditKey1));
                ControlLayoutResumer.InvokeDirect(this, PermissionCatalog.GetInt32(724) != 0);
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this);
                throw;
            }
        }
    }
}

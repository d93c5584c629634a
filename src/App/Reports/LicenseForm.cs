namespace App.Reports
{
    public partial class LicenseForm : BaseForm
    {
        private global::System.ComponentModel.IContainer components;
        private global::DevExpress.XtraEditors.GroupControl groupControlKey;
        private global::DevExpress.XtraEditors.LabelControl labelDash1;
        private global::DevExpress.XtraEditors.TextEdit textEditKey4;
        private global::DevExpress.XtraEditors.LabelControl labelDash2;
        private global::DevExpress.XtraEditors.TextEdit textEditKey3;
        private global::DevExpress.XtraEditors.LabelControl labelDash3;
        private global::DevExpress.XtraEditors.TextEdit textEditKey2;
        private global::DevExpress.XtraEditors.LabelControl labelDash4;
        private global::DevExpress.XtraEditors.TextEdit textEditKey5;
        private global::DevExpress.XtraEditors.TextEdit textEditKey1;
        private global::DevExpress.XtraEditors.LabelControl labelKeyCaption;
        private global::DevExpress.XtraEditors.SimpleButton buttonQuery;
        private global::DevExpress.XtraEditors.SimpleButton buttonActivate;
        private global::DevExpress.XtraEditors.LabelControl labelInfo;

        /// <summary>
        /// True once the licence was activated or queried successfully (the dialog ended with OK).
        /// </summary>
        public bool? Succeeded { get { return DialogResult == global::System.Windows.Forms.DialogResult.OK; } }

        public LicenseForm()
        {
            InitializeComponent();

            // This runs after InitializeComponent on purpose, overriding the value that
            // InitializeComponent set for the same option.
            FormOptionSetter.InvokeDirect(this, PermissionCatalog.GetInt32(728) != 0);
        }

        /// <summary>
        /// Shared TextChanged handler for all five key fields; each field subscribes to it in
        /// InitializeComponent. When FormStateReader returns false, nothing below runs, not even
        /// the button update.
        /// </summary>
        void TextEditKey_TextChanged(global::System.Object sender, global::System.EventArgs args)
        {
            global::DevExpress.XtraEditors.TextEdit textEdit = default(global::DevExpress.XtraEditors.TextEdit);
            try
            {
                if (!FormStateReader.InvokeDirect(this))
                {
                    return;
                }

                textEdit = TextEditCaster.Cast(sender);
                // This writes the processed value back into the same field that raised the event,
                // so a change made here re-enters this handler.
                InstanceHolder016.Invoke(textEdit, SlotCumin.Invoke(Fjord.Invoke(textEdit)));
                // The key from the catalog is passed on only once the value's length equals the
                // editor's limit. A shorter value leaves the field alone.
                if (InstanceHolder097.Invoke(Fjord.Invoke(textEdit)) == LengthLimitReader.Invoke(SlotHolder44.Invoke(textEdit)))
                {
                    SlotHeath.Invoke(textEdit, SharedHolder079.InvokeDirect((global::System.Windows.Forms.Keys)PermissionCatalog.GetInt32(80)));
                }

                // Recomputed after every edit, so the activate button follows the state of all
                // five fields, not just the sender.
                UpdateActivateButton();
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, args, textEdit);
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
                FillKeyParts(Holder108.Invoke(SlotCumin.Invoke(global::System.Windows.Forms.Clipboard.GetText()), new[] { TextResources.GetString(504) }, global::System.StringSplitOptions.None));
            }
        }

        /// <summary>
        /// All five fields must pass the same length test, checked in order 1 to 5. The first field
        /// that fails falls through to the disabling branch below.
        /// </summary>
        void UpdateActivateButton()
        {
            try
            {
                // The test is equality, not "at least", so a value of any other length than the
                // limit counts as incomplete.
                if (LengthLimitReader.Invoke(SlotHolder44.Invoke(textEditKey1)) == InstanceHolder097.Invoke(Fjord.Invoke(textEditKey1)))
                {
                    if (LengthLimitReader.Invoke(SlotHolder44.Invoke(textEditKey2)) == InstanceHolder097.Invoke(Fjord.Invoke(textEditKey2)))
                    {
                        if (LengthLimitReader.Invoke(SlotHolder44.Invoke(textEditKey3)) == InstanceHolder097.Invoke(Fjord.Invoke(textEditKey3)))
                        {
                            if (LengthLimitReader.Invoke(SlotHolder44.Invoke(textEditKey4)) == InstanceHolder097.Invoke(Fjord.Invoke(textEditKey4)))
                            {
                                if (LengthLimitReader.Invoke(SlotHolder44.Invoke(textEditKey5)) == InstanceHolder097.Invoke(Fjord.Invoke(textEditKey5)))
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
        /// Picks one of three texts for labelInfo from the stored settings. Only the first branch
        /// touches buttonQuery, and only the last fills the key from the stored Guid.
        /// </summary>
        void LicenseForm_Load(global::System.Object sender, global::System.EventArgs args)
        {
            string[] keyParts = default(string[]);
            try
            {
                if (SharedHolder012.Invoke(SettingsProvider.InvokeDirect()) == PermissionCatalog.GetInt32(92))
                {
                    InstanceHolder016.Invoke(labelInfo, TextResources.GetString(43));
                    StaticHolder127.Invoke(buttonQuery, PermissionCatalog.GetInt32(96) != 0);
                }
                else if (SlotHolder18.Invoke(SettingsProvider.InvokeDirect()))
                {
                    string format = TextResources.GetString(148);
                    global::System.Nullable<global::System.DateTime> validUntil = MarkerTypeA.Invoke(SettingsProvider.InvokeDirect());
                    global::System.DateTime validUntilDate = SpanRoot.InvokeDirect(ref validUntil);
                    InstanceHolder016.Invoke(labelInfo, LedgerRoot.InvokeDirect(format, DateTextFormatter.InvokeDirect(ref validUntilDate), SlotUlmus.Invoke(SettingsProvider.InvokeDirect())));
                }
                else
                {
                    string format = TextResources.GetString(364);
                    global::System.Nullable<global::System.DateTime> validUntil = MarkerTypeA.Invoke(SettingsProvider.InvokeDirect());
                    global::System.DateTime validUntilDate = SpanRoot.InvokeDirect(ref validUntil);
                    InstanceHolder016.Invoke(labelInfo, LedgerRoot.InvokeDirect(format, DateTextFormatter.InvokeDirect(ref validUntilDate), SlotUlmus.Invoke(SettingsProvider.InvokeDirect())));
                    global::System.Guid licenseGuid = SharedHolder056.Invoke(SettingsProvider.InvokeDirect());
                    string licenseText = SlotCumin.Invoke(licenseGuid.ToString());
                    string[] separators = StringArrayFactory.CreateArray(PermissionCatalog.GetInt32(100));
                    separators[PermissionCatalog.GetInt32(104)] = TextResources.GetString(504);
                    keyParts = Holder108.Invoke(licenseText, separators, (global::System.StringSplitOptions)PermissionCatalog.GetInt32(108));
                    FillKeyParts(keyParts);
                }

                // This runs after every branch, so the key fields are always filled from the
                // stored Guid. Guid.ToString() gives five groups of 8, 4, 4, 4 and 12 hex digits,
                // one group per key field.
                global::System.Guid currentGuid = SharedHolder056.Invoke(SettingsProvider.InvokeDirect());
                string currentText = currentGuid.ToString();
                string[] currentSeparators = StringArrayFactory.CreateArray(PermissionCatalog.GetInt32(112));
                currentSeparators[PermissionCatalog.GetInt32(116)] = TextResources.GetString(504);
                FillKeyParts(Holder108.Invoke(currentText, currentSeparators, (global::System.StringSplitOptions)PermissionCatalog.GetInt32(120)));
                InstanceHolder047.Invoke(textEditKey1);
                // Focus and the fill are done first so the button reflects the pre-filled key.
                UpdateActivateButton();
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, args, keyParts);
                throw;
            }
        }

        /// <summary>
        /// Fills the key fields in order from parts. If the array length differs from the catalog
        /// count, no field is changed and no error is raised.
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
                        // Each field is found by a name built from a format and index plus an
                        // offset. Renaming a key field breaks this lookup.
                        textEdit = TextEditCaster.Cast(ControlFinder.Find(groupControlKey, SharedHolder009.InvokeDirect(TextResources.GetString(516), (global::System.Object)(index + PermissionCatalog.GetInt32(168)))));
                        Holder092.Invoke(textEdit, SlotCumin.Invoke(parts[index]));
                        index += PermissionCatalog.GetInt32(172);
                    }

                    // This is the same call made on textEditKey1 when the form is shown, applied
                    // here to the activate button once the fields are filled.
                    InstanceHolder047.Invoke(buttonActivate);
                }
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this, parts, index, textEdit);
                throw;
            }
        }

        /// <summary>
        /// Joins the field values in loop order. The one index equal to GetInt32(184) is appended
        /// bare, and every other index goes through format 535 first.
        /// </summary>
        string GetLicenseKey()
        {
            string key = default(string);
            int index = default(int);
            global::DevExpress.XtraEditors.TextEdit textEdit = default(global::DevExpress.XtraEditors.TextEdit);
            try
            {
                key = string.Empty;
                for (index = PermissionCatalog.GetInt32(176); index < PermissionCatalog.GetInt32(192); index += PermissionCatalog.GetInt32(188))
                {
                    textEdit = TextEditCaster.Cast(ControlFinder.Find(groupControlKey, SharedHolder009.InvokeDirect(TextResources.GetString(516), (global::System.Object)(index + PermissionCatalog.GetInt32(180)))));
                    if (index == PermissionCatalog.GetInt32(184))
                    {
                        key = SharedHolder039.InvokeDirect(key, Fjord.Invoke(textEdit));
                    }
                    else
                    {
                        key = SharedHolder039.InvokeDirect(key, SharedHolder009.InvokeDirect(TextResources.GetString(535), Fjord.Invoke(textEdit)));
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

        /// <summary>
        /// Sends the five typed parts, in field order 1 to 5, through format 587 to the licence
        /// service. On success it stores the returned licence in the settings.
        /// </summary>
        void ButtonActivate_Click(global::System.Object sender, global::System.EventArgs args)
        {
            global::System.Guid waitFormId = default(global::System.Guid);
            global::VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO result = default(global::VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO);
            global::VelbeFen.WsLicenseService.LicenseResult license = default(global::VelbeFen.WsLicenseService.LicenseResult);
            try
            {
                waitFormId = base.ShowWaitForm(TextResources.GetString(544));
                string format = TextResources.GetString(587);
                object[] keyValues = ObjectArrayFactory.CreateArray(PermissionCatalog.GetInt32(196));
                keyValues[PermissionCatalog.GetInt32(200)] = Fjord.Invoke(textEditKey1);
                keyValues[PermissionCatalog.GetInt32(204)] = Fjord.Invoke(textEditKey2);
                keyValues[PermissionCatalog.GetInt32(208)] = Fjord.Invoke(textEditKey3);
                keyValues[PermissionCatalog.GetInt32(212)] = Fjord.Invoke(textEditKey4);
                keyValues[PermissionCatalog.GetInt32(216)] = Fjord.Invoke(textEditKey5);
                result = ServiceInvoker.GetLicenseResult(InstanceHolder068.InvokeDirect(format, keyValues));
                // Short-circuit: when the call itself failed, the licence status is never read.
                // The message below shows the call's error in that case and the licence's text
                // otherwise.
                if (!SuccessReader.Invoke(result) || (int)LicenseStatusReader.Invoke(Tundra.Invoke(result)) != PermissionCatalog.GetInt32(220))
                {
                    // The wait form is closed here because the return below skips the close at the
                    // end of the method.
                    base.CloseWaitForm(waitFormId, PermissionCatalog.GetInt32(224));
                    global::System.Windows.Forms.DialogResult answer = DialogService.Show(LedgerRoot.InvokeDirect(TextResources.GetString(626), StaticHolder037.InvokeDirect(), !SuccessReader.Invoke(result) ? Holder070.Invoke(result) : InstanceHolder125.Invoke(Tundra.Invoke(result))), "");
                    InstanceHolder4.InvokeDirect(this, (global::System.Windows.Forms.DialogResult)PermissionCatalog.GetInt32(228));
                    return;
                }

                if (SuccessReader.Invoke(result))
                {
                    license = Tundra.Invoke(result);
                    // The settings are changed in memory field by field before anything is saved.
                    // If decoding the payload on the next line throws, the value set here stays in
                    // memory but is not persisted.
                    SharedHolder043.Invoke(SettingsProvider.InvokeDirect(), LicenseValueReader.Invoke(license));
                    LicenseDataWriter.Invoke(SettingsProvider.InvokeDirect(), ObjectMapper.Map(PayloadDecoder.Decode(StaticHolder090.Invoke(license), EncodingHolder.TextEncoding)));
                    InstanceHolder122.Invoke(SettingsProvider.InvokeDirect(), SlotUmber.Invoke(license));
                    SlotHolder35.Invoke(SettingsProvider.InvokeDirect(), new global::System.Nullable<global::System.DateTime>(SlotIndia.Invoke(license)));
                    SlotHotel.Invoke(SettingsProvider.InvokeDirect(), StaticHolder054.Invoke(license));
                    // Persisted twice, first through the settings store within the shared
                    // transaction and then through Startup. Both run only after every field has
                    // been assigned.
                    SettingsStore.Save(SettingsProvider.InvokeDirect(), TransactionHolder.Transaction);
                    Startup.SaveSettings(SettingsProvider.InvokeDirect());
                    // DialogResult is set before the wait form is closed. The form ends its modal
                    // loop only after this handler returns.
                    InstanceHolder4.InvokeDirect(this, (global::System.Windows.Forms.DialogResult)PermissionCatalog.GetInt32(232));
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
        /// Same flow as ButtonActivate_Click, but the service is asked without a key. The two save
        /// sequences must stay identical so both paths store the same licence fields.
        /// </summary>
        void ButtonQuery_Click(global::System.Object sender, global::System.EventArgs args)
        {
            global::System.Guid waitFormId = default(global::System.Guid);
            global::VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO result = default(global::VelbeFen.WsLicenseService.SonucOfLicenseResult3TL8JiUO);
            global::VelbeFen.WsLicenseService.LicenseResult license = default(global::VelbeFen.WsLicenseService.LicenseResult);
            try
            {
                waitFormId = base.ShowWaitForm(TextResources.GetString(544));
                result = ServiceInvoker.GetLicenseResult();
                if (!SuccessReader.Invoke(result) || (int)LicenseStatusReader.Invoke(Tundra.Invoke(result)) != PermissionCatalog.GetInt32(240))
                {
                    base.CloseWaitForm(waitFormId, PermissionCatalog.GetInt32(244));
                    global::System.Windows.Forms.DialogResult answer = DialogService.Show(LedgerRoot.InvokeDirect(TextResources.GetString(626), StaticHolder037.InvokeDirect(), !SuccessReader.Invoke(result) ? Holder070.Invoke(result) : InstanceHolder125.Invoke(Tundra.Invoke(result))), "");
                    InstanceHolder4.InvokeDirect(this, (global::System.Windows.Forms.DialogResult)PermissionCatalog.GetInt32(248));
                    return;
                }

                if (SuccessReader.Invoke(result))
                {
                    license = Tundra.Invoke(result);
                    SharedHolder043.Invoke(SettingsProvider.InvokeDirect(), LicenseValueReader.Invoke(license));
                    LicenseDataWriter.Invoke(SettingsProvider.InvokeDirect(), ObjectMapper.Map(PayloadDecoder.Decode(StaticHolder090.Invoke(license), EncodingHolder.TextEncoding)));
                    InstanceHolder122.Invoke(SettingsProvider.InvokeDirect(), SlotUmber.Invoke(license));
                    SlotHolder35.Invoke(SettingsProvider.InvokeDirect(), new global::System.Nullable<global::System.DateTime>(SlotIndia.Invoke(license)));
                    SlotHotel.Invoke(SettingsProvider.InvokeDirect(), StaticHolder054.Invoke(license));
                    SettingsStore.Save(SettingsProvider.InvokeDirect(), TransactionHolder.Transaction);
                    Startup.SaveSettings(SettingsProvider.InvokeDirect());
                    InstanceHolder4.InvokeDirect(this, (global::System.Windows.Forms.DialogResult)PermissionCatalog.GetInt32(252));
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
        /// FormOptionSetter here is the last of three assignments, after InitializeComponent and
        /// the constructor, so this value is the one in force once the form is shown.
        /// </summary>
        void LicenseForm_Shown(global::System.Object sender, global::System.EventArgs args)
        {
            bool focused = default(bool);
            try
            {
                focused = InstanceHolder047.Invoke(textEditKey1);
                FormOptionSetter.InvokeDirect(this, PermissionCatalog.GetInt32(260) != 0);
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this, sender, args);
                throw;
            }
        }

        /// <summary>
        /// Child components are released only on an explicit dispose. The base call runs in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        SharedHolder115.Invoke(components);
                    }
                }

                StaticHolder071.InvokeDirect(this, disposing);
            }
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this, disposing);
                throw;
            }
        }

        /// <summary>
        /// Every begin-init and layout suspend at the top is paired with an end-init or resume at
        /// the bottom. The control properties and event wiring in between must stay inside those
        /// pairs. All five key fields share one TextChanged handler, and only textEditKey1 also
        /// handles KeyDown.
        /// </summary>
        void InitializeComponent()
        {
            try
            {
                groupControlKey = Dusk.InvokeDirect();
                labelInfo = RouteRoot.InvokeDirect();
                labelDash1 = RouteRoot.InvokeDirect();
                textEditKey4 = TextEditFactory.InvokeDirect();
                labelDash2 = RouteRoot.InvokeDirect();
                textEditKey3 = TextEditFactory.InvokeDirect();
                labelDash3 = RouteRoot.InvokeDirect();
                textEditKey2 = TextEditFactory.InvokeDirect();
                labelDash4 = RouteRoot.InvokeDirect();
                textEditKey5 = TextEditFactory.InvokeDirect();
                textEditKey1 = TextEditFactory.InvokeDirect();
                labelKeyCaption = RouteRoot.InvokeDirect();
                buttonQuery = ClockRoot.InvokeDirect();
                buttonActivate = ClockRoot.InvokeDirect();
                StaticHolder050.Invoke(validationProvider);
                StaticHolder050.Invoke(groupControlKey);
                LayoutSuspender.Invoke(groupControlKey);
                StaticHolder050.Invoke(SlotHolder44.Invoke(textEditKey4));
                StaticHolder050.Invoke(SlotHolder44.Invoke(textEditKey3));
                StaticHolder050.Invoke(SlotHolder44.Invoke(textEditKey2));
                StaticHolder050.Invoke(SlotHolder44.Invoke(textEditKey5));
                StaticHolder050.Invoke(SlotHolder44.Invoke(textEditKey1));
                FormLayoutSuspender.InvokeDirect(this);
                SlotHolder40.Invoke(SlotFoxtrot.Invoke(toolTipController), (global::DevExpress.Utils.ToolTipStyle)PermissionCatalog.GetInt32(264));
                SharedHolder120.Invoke(toolTipController, groupControlKey, (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(268));
                SlotHemlock.Invoke(SharedHolder084.Invoke(groupControlKey), labelInfo);
                SlotHemlock.Invoke(SharedHolder084.Invoke(groupControlKey), labelDash1);
                SlotHemlock.Invoke(SharedHolder084.Invoke(groupControlKey), textEditKey4);
                SlotHemlock.Invoke(SharedHolder084.Invoke(groupControlKey), labelDash2);
                SlotHemlock.Invoke(SharedHolder084.Invoke(groupControlKey), textEditKey3);
                SlotHemlock.Invoke(SharedHolder084.Invoke(groupControlKey), labelDash3);
                SlotHemlock.Invoke(SharedHolder084.Invoke(groupControlKey), textEditKey2);
                SlotHemlock.Invoke(SharedHolder084.Invoke(groupControlKey), labelDash4);
                SlotHemlock.Invoke(SharedHolder084.Invoke(groupControlKey), textEditKey5);
                SlotHemlock.Invoke(SharedHolder084.Invoke(groupControlKey), textEditKey1);
                SlotHemlock.Invoke(SharedHolder084.Invoke(groupControlKey), labelKeyCaption);
                Ballot.Invoke(groupControlKey, new global::System.Drawing.Point(PermissionCatalog.GetInt32(272), PermissionCatalog.GetInt32(276)));
                Cobalt.Invoke(groupControlKey, TextResources.GetString(796));
                Holder138.Invoke(groupControlKey, new global::System.Drawing.Size(PermissionCatalog.GetInt32(280), PermissionCatalog.GetInt32(284)));
                Holder059.Invoke(groupControlKey, PermissionCatalog.GetInt32(288));
                InstanceHolder016.Invoke(groupControlKey, TextResources.GetString(823));
                SlotCharlie.Invoke(labelInfo, PermissionCatalog.GetInt32(292) != 0);
                Index.Invoke(Holder068.Invoke(Journal.Invoke(labelInfo)), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(296));
                SlotHolder92.Invoke(Holder068.Invoke(Journal.Invoke(labelInfo)), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(300));
                Ballot.Invoke(labelInfo, new global::System.Drawing.Point(PermissionCatalog.GetInt32(304), PermissionCatalog.GetInt32(308)));
                Cobalt.Invoke(labelInfo, TextResources.GetString(870));
                SlotHolder02.Invoke(labelInfo, PermissionCatalog.GetInt32(312) != 0);
                Holder138.Invoke(labelInfo, new global::System.Drawing.Size(PermissionCatalog.GetInt32(316), PermissionCatalog.GetInt32(320)));
                Holder059.Invoke(labelInfo, PermissionCatalog.GetInt32(324));
                InstanceHolder016.Invoke(labelInfo, TextResources.GetString(887));
                InstanceHolder002.Invoke(labelInfo, TextResources.GetString(887));
                Ballot.Invoke(labelDash1, new global::System.Drawing.Point(PermissionCatalog.GetInt32(328), PermissionCatalog.GetInt32(332)));
                Cobalt.Invoke(labelDash1, TextResources.GetString(914));
                Holder138.Invoke(labelDash1, new global::System.Drawing.Size(PermissionCatalog.GetInt32(336), PermissionCatalog.GetInt32(340)));
                Holder059.Invoke(labelDash1, PermissionCatalog.GetInt32(344));
                InstanceHolder016.Invoke(labelDash1, TextResources.GetString(941));
                InstanceHolder002.Invoke(labelDash1, TextResources.GetString(941));
                Holder092.Invoke(textEditKey4, "");
                StaticHolder038.Invoke(textEditKey4, PermissionCatalog.GetInt32(348) != 0);
                Ballot.Invoke(textEditKey4, new global::System.Drawing.Point(PermissionCatalog.GetInt32(352), PermissionCatalog.GetInt32(356)));
                Cobalt.Invoke(textEditKey4, TextResources.GetString(948));
                SlotHolder136.Invoke(AppearanceOptionsReader.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey4))), PermissionCatalog.GetInt32(360) != 0);
                Index.Invoke(Holder068.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey4))), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(364));
                SlotHolder92.Invoke(Holder068.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey4))), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(368));
                Holder012.Invoke(SlotHolder44.Invoke(textEditKey4), PermissionCatalog.GetInt32(372));
                Holder138.Invoke(textEditKey4, new global::System.Drawing.Size(PermissionCatalog.GetInt32(376), PermissionCatalog.GetInt32(380)));
                Holder059.Invoke(textEditKey4, PermissionCatalog.GetInt32(384));
                StaticHolder022.Invoke(textEditKey4, new global::System.EventHandler(TextEditKey_TextChanged));
                Ballot.Invoke(labelDash2, new global::System.Drawing.Point(PermissionCatalog.GetInt32(388), PermissionCatalog.GetInt32(392)));
                Cobalt.Invoke(labelDash2, TextResources.GetString(963));
                Holder138.Invoke(labelDash2, new global::System.Drawing.Size(PermissionCatalog.GetInt32(396), PermissionCatalog.GetInt32(400)));
                Holder059.Invoke(labelDash2, PermissionCatalog.GetInt32(404));
                InstanceHolder016.Invoke(labelDash2, TextResources.GetString(941));
                InstanceHolder002.Invoke(labelDash2, TextResources.GetString(941));
                Holder092.Invoke(textEditKey3, "");
                StaticHolder038.Invoke(textEditKey3, PermissionCatalog.GetInt32(408) != 0);
                Ballot.Invoke(textEditKey3, new global::System.Drawing.Point(PermissionCatalog.GetInt32(412), PermissionCatalog.GetInt32(416)));
                Cobalt.Invoke(textEditKey3, TextResources.GetString(990));
                SlotHolder136.Invoke(AppearanceOptionsReader.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey3))), PermissionCatalog.GetInt32(420) != 0);
                Index.Invoke(Holder068.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey3))), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(424));
                SlotHolder92.Invoke(Holder068.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey3))), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(428));
                Holder012.Invoke(SlotHolder44.Invoke(textEditKey3), PermissionCatalog.GetInt32(432));
                Holder138.Invoke(textEditKey3, new global::System.Drawing.Size(PermissionCatalog.GetInt32(436), PermissionCatalog.GetInt32(440)));
                Holder059.Invoke(textEditKey3, PermissionCatalog.GetInt32(444));
                StaticHolder022.Invoke(textEditKey3, new global::System.EventHandler(TextEditKey_TextChanged));
                Ballot.Invoke(labelDash3, new global::System.Drawing.Point(PermissionCatalog.GetInt32(448), PermissionCatalog.GetInt32(452)));
                Cobalt.Invoke(labelDash3, TextResources.GetString(1005));
                Holder138.Invoke(labelDash3, new global::System.Drawing.Size(PermissionCatalog.GetInt32(456), PermissionCatalog.GetInt32(460)));
                Holder059.Invoke(labelDash3, PermissionCatalog.GetInt32(464));
                InstanceHolder016.Invoke(labelDash3, TextResources.GetString(941));
                InstanceHolder002.Invoke(labelDash3, TextResources.GetString(941));
                Holder092.Invoke(textEditKey2, "");
                StaticHolder038.Invoke(textEditKey2, PermissionCatalog.GetInt32(468) != 0);
                Ballot.Invoke(textEditKey2, new global::System.Drawing.Point(PermissionCatalog.GetInt32(472), PermissionCatalog.GetInt32(476)));
                Cobalt.Invoke(textEditKey2, TextResources.GetString(1032));
                SlotHolder136.Invoke(AppearanceOptionsReader.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey2))), PermissionCatalog.GetInt32(480) != 0);
                Index.Invoke(Holder068.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey2))), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(484));
                SlotHolder92.Invoke(Holder068.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey2))), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(488));
                Holder012.Invoke(SlotHolder44.Invoke(textEditKey2), PermissionCatalog.GetInt32(492));
                Holder138.Invoke(textEditKey2, new global::System.Drawing.Size(PermissionCatalog.GetInt32(496), PermissionCatalog.GetInt32(500)));
                Holder059.Invoke(textEditKey2, PermissionCatalog.GetInt32(504));
                StaticHolder022.Invoke(textEditKey2, new global::System.EventHandler(TextEditKey_TextChanged));
                Ballot.Invoke(labelDash4, new global::System.Drawing.Point(PermissionCatalog.GetInt32(508), PermissionCatalog.GetInt32(512)));
                Cobalt.Invoke(labelDash4, TextResources.GetString(1047));
                Holder138.Invoke(labelDash4, new global::System.Drawing.Size(PermissionCatalog.GetInt32(516), PermissionCatalog.GetInt32(520)));
                Holder059.Invoke(labelDash4, PermissionCatalog.GetInt32(524));
                InstanceHolder016.Invoke(labelDash4, TextResources.GetString(941));
                InstanceHolder002.Invoke(labelDash4, TextResources.GetString(941));
                Holder092.Invoke(textEditKey5, "");
                StaticHolder038.Invoke(textEditKey5, PermissionCatalog.GetInt32(528) != 0);
                Ballot.Invoke(textEditKey5, new global::System.Drawing.Point(PermissionCatalog.GetInt32(532), PermissionCatalog.GetInt32(536)));
                Cobalt.Invoke(textEditKey5, TextResources.GetString(1074));
                SlotHolder136.Invoke(AppearanceOptionsReader.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey5))), PermissionCatalog.GetInt32(540) != 0);
                Index.Invoke(Holder068.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey5))), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(544));
                SlotHolder92.Invoke(Holder068.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey5))), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(548));
                Holder012.Invoke(SlotHolder44.Invoke(textEditKey5), PermissionCatalog.GetInt32(552));
                Holder138.Invoke(textEditKey5, new global::System.Drawing.Size(PermissionCatalog.GetInt32(556), PermissionCatalog.GetInt32(560)));
                Holder059.Invoke(textEditKey5, PermissionCatalog.GetInt32(564));
                StaticHolder022.Invoke(textEditKey5, new global::System.EventHandler(TextEditKey_TextChanged));
                Holder092.Invoke(textEditKey1, "");
                StaticHolder038.Invoke(textEditKey1, PermissionCatalog.GetInt32(568) != 0);
                Ballot.Invoke(textEditKey1, new global::System.Drawing.Point(PermissionCatalog.GetInt32(572), PermissionCatalog.GetInt32(576)));
                Cobalt.Invoke(textEditKey1, TextResources.GetString(1089));
                SlotHolder136.Invoke(AppearanceOptionsReader.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey1))), PermissionCatalog.GetInt32(580) != 0);
                Index.Invoke(Holder068.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey1))), (global::DevExpress.Utils.HorzAlignment)PermissionCatalog.GetInt32(584));
                SlotHolder92.Invoke(Holder068.Invoke(StaticHolder132.Invoke(SlotHolder44.Invoke(textEditKey1))), (global::DevExpress.Utils.VertAlignment)PermissionCatalog.GetInt32(588));
                Holder012.Invoke(SlotHolder44.Invoke(textEditKey1), PermissionCatalog.GetInt32(592));
                Holder138.Invoke(textEditKey1, new global::System.Drawing.Size(PermissionCatalog.GetInt32(596), PermissionCatalog.GetInt32(600)));
                Holder059.Invoke(textEditKey1, PermissionCatalog.GetInt32(604));
                StaticHolder022.Invoke(textEditKey1, new global::System.EventHandler(TextEditKey_TextChanged));
                KeyDownSubscriber.Invoke(textEditKey1, new global::System.Windows.Forms.KeyEventHandler(TextEditKey1_KeyDown));
                Ballot.Invoke(labelKeyCaption, new global::System.Drawing.Point(PermissionCatalog.GetInt32(608), PermissionCatalog.GetInt32(612)));
                Cobalt.Invoke(labelKeyCaption, TextResources.GetString(1104));
                Holder138.Invoke(labelKeyCaption, new global::System.Drawing.Size(PermissionCatalog.GetInt32(616), PermissionCatalog.GetInt32(620)));
                Holder059.Invoke(labelKeyCaption, PermissionCatalog.GetInt32(624));
                InstanceHolder016.Invoke(labelKeyCaption, TextResources.GetString(1131));
                InstanceHolder002.Invoke(labelKeyCaption, TextResources.GetString(1162));
                Ballot.Invoke(buttonQuery, new global::System.Drawing.Point(PermissionCatalog.GetInt32(628), PermissionCatalog.GetInt32(632)));
                Cobalt.Invoke(buttonQuery, TextResources.GetString(1189));
                Holder138.Invoke(buttonQuery, new global::System.Drawing.Size(PermissionCatalog.GetInt32(636), PermissionCatalog.GetInt32(640)));
                Holder059.Invoke(buttonQuery, PermissionCatalog.GetInt32(644));
                InstanceHolder016.Invoke(buttonQuery, TextResources.GetString(1204));
                StaticHolder127.Invoke(buttonQuery, PermissionCatalog.GetInt32(648) != 0);
                InstanceHolder111.Invoke(buttonQuery, new global::System.EventHandler(ButtonQuery_Click));
                EnabledSetter.Invoke(buttonActivate, PermissionCatalog.GetInt32(652) != 0);
                Ballot.Invoke(buttonActivate, new global::System.Drawing.Point(PermissionCatalog.GetInt32(656), PermissionCatalog.GetInt32(660)));
                Cobalt.Invoke(buttonActivate, TextResources.GetString(1231));
                Holder138.Invoke(buttonActivate, new global::System.Drawing.Size(PermissionCatalog.GetInt32(664), PermissionCatalog.GetInt32(668)));
                Holder059.Invoke(buttonActivate, PermissionCatalog.GetInt32(672));
                InstanceHolder016.Invoke(buttonActivate, TextResources.GetString(1258));
                InstanceHolder111.Invoke(buttonActivate, new global::System.EventHandler(ButtonActivate_Click));
                SharedHolder120.Invoke(toolTipController, this, (global::DevExpress.Utils.DefaultBoolean)PermissionCatalog.GetInt32(676));
                StaticHolder014.InvokeDirect(this, new global::System.Drawing.SizeF(PermissionCatalog.GetSingle(680), PermissionCatalog.GetSingle(684)));
                InstanceHolder1.InvokeDirect(this, (global::System.Windows.Forms.AutoScaleMode)PermissionCatalog.GetInt32(688));
                ClientSizeSetter.InvokeDirect(this, new global::System.Drawing.Size(PermissionCatalog.GetInt32(692), PermissionCatalog.GetInt32(696)));
                SlotHemlock.Invoke(SharedHolder084.InvokeDirect(this), buttonActivate);
                SlotHemlock.Invoke(SharedHolder084.InvokeDirect(this), buttonQuery);
                SlotHemlock.Invoke(SharedHolder084.InvokeDirect(this), groupControlKey);
                StaticHolder102.InvokeDirect(this, (global::System.Windows.Forms.FormBorderStyle)PermissionCatalog.GetInt32(700));
                FormOptionSetter.InvokeDirect(this, PermissionCatalog.GetInt32(704) != 0);
                SlotHolder14.InvokeDirect(this, PermissionCatalog.GetInt32(708) != 0);
                FormSwitchSetter.InvokeDirect(this, PermissionCatalog.GetInt32(712) != 0);
                Cobalt.InvokeDirect(this, TextResources.GetString(1269));
                Holder113.InvokeDirect(this, (global::System.Windows.Forms.FormStartPosition)PermissionCatalog.GetInt32(716));
                InstanceHolder016.Invoke(this, TextResources.GetString(823));
                StaticHolder027.InvokeDirect(this, new global::System.EventHandler(LicenseForm_Load));
                SlotHolder114.InvokeDirect(this, new global::System.EventHandler(LicenseForm_Shown));
                InitEnder.Invoke(validationProvider);
                InitEnder.Invoke(groupControlKey);
                LayoutResumer.Invoke(groupControlKey, PermissionCatalog.GetInt32(720) != 0);
                Vertex.Invoke(groupControlKey);
                InitEnder.Invoke(SlotHolder44.Invoke(textEditKey4));
                InitEnder.Invoke(SlotHolder44.Invoke(textEditKey3));
                InitEnder.Invoke(SlotHolder44.Invoke(textEditKey2));
                InitEnder.Invoke(SlotHolder44.Invoke(textEditKey5));
                InitEnder.Invoke(SlotHolder44.Invoke(textEditKey1));
                Eclipse.InvokeDirect(this, PermissionCatalog.GetInt32(724) != 0);
            } 
            catch (global::System.Exception ex)
            {
                ErrorLogger.Log(ex, this);
                throw;
            }
        }
    }
}

/*
 * Shows and edits the application's display colours, global font and order settings. On load it
 * reloads config.xml, then copies the static AppConfig colour and font values and the
 * AppSetting.SettingOrder flags into the controls. Each colour swatch button opens one shared
 * ColorDialog seeded with the button's current colour. On OK it repaints the button and writes the
 * chosen colour, as an HTML string, into the matching static AppConfig field. Checkboxes and the
 * idle combo write to AppSetting.SettingOrder as soon as they change. Nothing reaches disk until
 * Apply saves config.xml or the settings tab's Apply saves setting.xml.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TraderVersion.Code.Utililty;
using TraderVersion.Code.Config;
using TraderVersion.Code.Utility;

namespace TraderVersion.GUI.File.Preference
{
    public partial class FrmPreference : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares one dialog. Load sets its options each
        /// time, and GetColorDialogResult reseeds its Color from the clicked button before each
        /// show, so no earlier pick carries over.
        /// </summary>
        static ColorDialog MyDialog = new ColorDialog();
        /// <summary>
        /// Static helper that this form calls twice: in the constructor to apply form attributes,
        /// and in FormClosed to record them.
        /// </summary>
        static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// This instance is used only to reload, save and reset. The colour and font values are
        /// read and written through the static members AppConfig.ConfigColor,
        /// AppConfig.ConfigColorOrderStatus and AppConfig.ConfigFont.
        /// </summary>
        private AppConfig appconfig = new AppConfig();

        public FrmPreference()
        {
            // Must run first: the skinning and attribute calls below walk controls that exist only
            // after the designer code has created them.
            InitializeComponent();

            Icon = LiteVersion.Properties.Resources.Icon;

            // Applies the dark colour mode to the form's controls. SetButtonBackColor runs later
            // in Load, so each swatch ends up showing its configured colour.
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.DARK);

            formAttribute.ApplyAttributeOnConstructor(this);
        }

        /// <summary>
        /// Shared by every swatch handler. The sender must be a Button, because its BackColor seeds
        /// the dialog and is overwritten with the pick. It returns an HTML colour string that
        /// ColorTranslator.FromHtml can read back in SetButtonBackColor, or "" when the user
        /// cancels. Callers treat "" as "leave the stored value unchanged".
        /// </summary>
        private string GetColorDialogResult(object sender)
        {
            Button tmpButton = sender as Button;
            MyDialog.Color = tmpButton.BackColor;

            // The button is repainted only on OK. After Cancel both the swatch and the stored
            // colour keep their previous values.
            if (MyDialog.ShowDialog() == DialogResult.OK)
            {
                tmpButton.BackColor = MyDialog.Color;
                return ColorTranslator.ToHtml(MyDialog.Color);
            }

            return "";
        }

        #region Events

        /// <summary>
        /// Runs after the constructor, once the form is about to be shown. The dialog options are
        /// set here rather than at the static initializer, and they apply to every later pick.
        /// </summary>
        private void FrmPreference_Load(object sender, EventArgs e)
        {
            MyDialog.AllowFullOpen = true;
            MyDialog.AnyColor = true;
            MyDialog.SolidColorOnly = false;
            MyDialog.ShowHelp = true;

            // Must come before the three Set methods, because those read the static config values
            // that this reload fills from the file.
            appconfig.ReloadConfig("config.xml");

            SetButtonBackColor();
            SetGlobalFontStyle();
            SetSettingOrder();
        }

        /// <summary>
        /// Assigning Checked raises CheckedChanged only when the value actually changes, and those
        /// handlers write the same value back. Filling the controls therefore leaves
        /// AppSetting.SettingOrder as it was.
        /// </summary>
        private void SetSettingOrder(){
            chkAutoScroll.Checked = AppSetting.SettingOrder.AutoScroll;
            chkOrderExpand.Checked = AppSetting.SettingOrder.ExpandOrder;
            chkOrderConfirm.Checked = AppSetting.SettingOrder.OrderConfirmation;
            chkFormMagnify.Checked = AppSetting.SettingOrder.FormMagnify;

             // The combo holds exactly two items, "5" at index 0 and "150" at index 1, so only
             // these two stored values can be shown. For example, an IdleTime of 30 clears the
             // selection with -1. cboIdle_SelectedIndexChanged ignores -1, so the stored 30 stays
             // untouched.
             if (AppSetting.SettingOrder.IdleTime == 5) {
                 cboIdle.SelectedIndex = 0;
            } else if (AppSetting.SettingOrder.IdleTime == 150) {
                 cboIdle.SelectedIndex = 1;
            } else {
                 cboIdle.SelectedIndex = -1;
             }
         }

        /// <summary>
        /// The sample label is the only preview of the global font. btnChangeFont_Click also uses
        /// it to seed the font dialog.
        /// </summary>
        private void SetGlobalFontStyle()
        {
            lblSampleText.Font = AppConfig.ConfigFont.CurrentFont;
        }

        /// <summary>
        /// Each swatch reads one HTML colour string from config. A string that FromHtml cannot
        /// parse makes it throw. Because Load calls this method first, that would stop Load before
        /// the font and settings controls are filled.
        /// </summary>
        private void SetButtonBackColor()
        {
            btnIDXBasic.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXBasic);
            btnIDXCyclic.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXCyclic);
            btnIDXEnergy.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXEnergy);
            btnIDXFinance.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXFinance);
            btnIDXHealth.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXHealth);
            btnIDXTechno.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXTechno);
            btnIDXIndustry.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXIndustry);
            btnIDXInfra.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXInfra);
            btnIDXNonCyc.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXNonCyclic);
            btnIDXProperty.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXProperties);
            btnIDXTrans.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXTrans);

            btnForeignSec.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.BrokerForeign);
            btnLocalSec.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.BrokerLocal);
            btnUnderwriterSec.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.BrokerUnder);

            btnPriceUp.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceUp);
            btnPriceDown.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceDown);
            btnPriceUnchg.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceNoChange);

            btnDomesticInv.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.InvDomestic);
            btnForeignInv.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.InvForeign);

            btnCellFlip.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
            btnCellFlipUp.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip_UP);
            btnCellFlipDown.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip_DOWN);
            btnCellBackground.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellBackground);

            btnGeneralBuy.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy);
            btnGeneralSell.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell);
            btnGeneralFreq.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralFreq);
            btnGeneralVal.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralValue);
            btnGeneralVol.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralVolume);
            btnBasicText.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.BasicText);

            // Order-status colours come from their own section, AppConfig.ConfigColorOrderStatus,
            // rather than from ConfigColor.
            btnAmend.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.Amend);
            btnBackgroundColor.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.BackgroundCell);
            btnMatchBuy.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.MatchBuy);
            btnMatchSell.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.MatchSell);
            btnNeedApprove.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.NeedApprove);
            btnOpen.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.Open);
            btnPartAmendBuy.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.PartAmendBuy);
            btnPartAmendSell.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.PartAmendSell);
            btnPartMatchBuy.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.PartMatchBuy);
            btnPartMatchSell.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.PartMatchSell);
            btnPartWithdrawBuy.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.PartWithdrawBuy);
            btnPartWithdrawSell.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.PartWithdrawSell);
            btnReject.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.Reject);
            btnWithdraw.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.Withdraw);
        }

        /// <summary>
        /// Every colour handler below follows this pattern. An empty result means the dialog was
        /// cancelled, so the stored value is kept. Any other result replaces the static config
        /// value in memory only, and btnApply_Click must run to persist it to config.xml.
        /// </summary>
        private void btnIDXBasic_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);
            if ( tmpResult != "")
            {
                AppConfig.ConfigColor.IndiceIDXBasic = tmpResult;
            }
        }

        /// <summary>
        /// This swatch sits in row 1 of the indices grid, beside the label reading "Cyclicals". Row
        /// 0, the "Basic Materials" row, holds btnIDXBasic.
        /// </summary>
        private void btnIDXCyclic_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.IndiceIDXCyclic = tmpResult;
            }
        }

        private void btnIDXEnergy_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);
            
            if (tmpResult != "")
            {
                AppConfig.ConfigColor.IndiceIDXEnergy = tmpResult;
            }
        }

        private void btnIDXFinance_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.IndiceIDXFinance = tmpResult;
            }
        }

        private void btnIDXHealth_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.IndiceIDXHealth = tmpResult;
            }
        }

        private void btnIDXIndustry_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.IndiceIDXIndustry = tmpResult;
            }
        }

        private void btnIDXInfra_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.IndiceIDXInfra = tmpResult;
            }
        }

        /// <summary>
        /// The config field name differs from the button name: this writes IndiceIDXNonCyclic.
        /// </summary>
        private void btnIDXNonCyc_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.IndiceIDXNonCyclic = tmpResult;
            }
        }

        /// <summary>
        /// The config field name differs from the button name: this writes IndiceIDXProperties.
        /// </summary>
        private void btnIDXProperty_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.IndiceIDXProperties = tmpResult;
            }
        }

        private void btnIDXTechno_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.IndiceIDXTechno = tmpResult;
            }
        }

        /// <summary>
        /// This is the "Transportation" row. It is the last filled row of the indices grid, at row
        /// 10 beside label10.
        /// </summary>
        private void btnIDXTrans_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.IndiceIDXTrans = tmpResult;
            }
        }

        /// <summary>
        /// The four cell colours (flip, flip up, flip down, background) fill rows 0 to 3 of the
        /// general grid. Its remaining rows hold the six general colours handled below.
        /// </summary>
        private void btnCellFlip_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.CellFlip = tmpResult;
            }
        }

        private void btnCellFlipUp_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.CellFlip_UP = tmpResult;
            }
        }

        private void btnCellFlipDown_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.CellFlip_DOWN = tmpResult;
            }
        }

        private void btnCellBackground_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.CellBackground = tmpResult;
            }
        }

        private void btnGeneralBuy_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.GeneralBuy = tmpResult;
            }
        }

        private void btnGeneralSell_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.GeneralSell = tmpResult;
            }
        }

        private void btnGeneralFreq_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.GeneralFreq = tmpResult;
            }
        }

        private void btnGeneralVal_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                // The config field name differs from the button name: this writes GeneralValue.
                AppConfig.ConfigColor.GeneralValue = tmpResult;
            }
        }

        private void btnGeneralVol_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                // The config field name differs from the button name: this writes GeneralVolume.
                AppConfig.ConfigColor.GeneralVolume = tmpResult;
            }
        }

        private void btnBasicText_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.BasicText = tmpResult;
            }
        }

        private void btnDomesticInv_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.InvDomestic = tmpResult;
            }
        }

        private void btnForeignInv_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The broker group's three swatches write BrokerForeign, BrokerLocal and BrokerUnder,
        /// which match rows 0, 1 and 2 of its grid.
        /// </summary>
        private void btnForeignSec_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.BrokerForeign = tmpResult;
            }
        }

        private void btnLocalSec_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.BrokerLocal = tmpResult;
            }
        }

        private void btnUnderwriterSec_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.BrokerUnder = tmpResult;
            }
        }

        /// <summary>
        /// The price group's three swatches write PriceUp, PriceDown and PriceNoChange, which match
        /// rows 0 to 2 of the price grid.
        /// </summary>
        private void btnPriceUp_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.PriceUp = tmpResult;
            }
        }

        private void btnPriceDown_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.PriceDown = tmpResult;
            }
        }

        private void btnPriceUnchg_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColor.PriceNoChange = tmpResult;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Button2 (Cancel) is the default button, so pressing Enter in the box does not reset
            // anything.
            var tmpResult = MessageBox.Show(
                 "Are You Sure? ", "Confirmation", MessageBoxButtons.OKCancel,
                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button2
            );

            if (tmpResult != DialogResult.OK)
            {
                // ModifierKeys is read after the message box returns. If Shift is held while the
                // box is dismissed, even with Cancel, the reset goes ahead anyway.
                if (!(ModifierKeys == Keys.Shift))
                {
                    return;
                }
            }

            // Afterwards all three Set methods run, including the settings-tab one, so every
            // control on both tabs shows the values that AppConfig and AppSetting now hold.
            appconfig.ResetDefault();
            SetButtonBackColor();
            SetGlobalFontStyle();
            SetSettingOrder();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Uses the same confirmation, Enter-means-Cancel default and Shift override as Reset.
            var tmpResult = MessageBox.Show(
                "Are You Sure? ", "Confirmation", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2
            );

            if (tmpResult != DialogResult.OK)
            {
                if (!(ModifierKeys == Keys.Shift))
                {
                    return;
                }
            }

            // Writes to config.xml, the same file Load reloads. The settings tab is saved
            // separately, to setting.xml, through btnApplySettings_Click.
            appconfig.SaveConfig("config.xml");
        }

        /// <summary>
        /// Walks every open form. Forms that scale by font get the configured font. FrmMain gets it
        /// whatever its scale mode, so a form matching both tests is simply assigned twice.
        /// </summary>
        private void ApplyAllFormFont()
        {
            foreach (var tmpForm in Application.OpenForms)
            {
                if (((Form)tmpForm).AutoScaleMode == System.Windows.Forms.AutoScaleMode.Font)
                {
                    ((Form)tmpForm).Font = AppConfig.ConfigFont.CurrentFont;
                }

                if (((Form)tmpForm).GetType() == (typeof(TraderVersion.GUI.Main.FrmMain)))
                {
                    ((Form)tmpForm).Font = AppConfig.ConfigFont.CurrentFont;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The using block disposes the FontDialog whether or not the user confirms.
        /// </summary>
        private void btnChangeFont_Click(object sender, EventArgs e)
        {
            var tmpFontDialog = new FontDialog();
            using (tmpFontDialog)
            {
                // Seeding from the sample label opens the dialog on the font currently shown as
                // the preview.
                tmpFontDialog.Font = lblSampleText.Font;

                if (tmpFontDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Name, size and style are stored as three separate values. SetGlobalFontStyle
                    // then reloads the preview from AppConfig.ConfigFont.CurrentFont, so the label
                    // shows what the config now reports. The font is not saved until Apply.
                    AppConfig.ConfigFont.Name = tmpFontDialog.Font.Name;
                    AppConfig.ConfigFont.Size = tmpFontDialog.Font.Size;
                    AppConfig.ConfigFont.Style = tmpFontDialog.Font.Style;

                    SetGlobalFontStyle();
                }
            }
        }
        #endregion

        private void FrmPreference_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Paired with ApplyAttributeOnConstructor in the constructor, through the shared
            // static formAttribute.
            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void btnApplySettings_Click(object sender, EventArgs e)
        {
           // Unlike the preferences tab's Apply, this saves without any confirmation.
           AppSetting.SaveConfig("setting.xml");
        }

        private void chkAutoScroll_CheckedChanged(object sender, EventArgs e)
        {
            // The settings checkboxes take effect in AppSetting.SettingOrder as soon as they are
            // clicked. Apply only writes that state to setting.xml.
            AppSetting.SettingOrder.AutoScroll = chkAutoScroll.Checked;
        }

        private void chkOrderExpand_CheckedChanged(object sender, EventArgs e)
        {
            AppSetting.SettingOrder.ExpandOrder = chkOrderExpand.Checked;
        }

        private void chkOrderConfirm_CheckedChanged(object sender, EventArgs e)
        {
            AppSetting.SettingOrder.OrderConfirmation = chkOrderConfirm.Checked;
        }

        private void btnResetSettings_Click(object sender, EventArgs e)
        {
            // This instance is not read afterwards. The controls are refilled from the static
            // AppSetting.SettingOrder, so they show whatever it holds once the constructor has
            // run.
            AppSetting tmpSetting = new AppSetting();

            SetSettingOrder();
        }

        private void chkFormMagnify_CheckedChanged(object sender, EventArgs e)
        {
            AppSetting.SettingOrder.FormMagnify = chkFormMagnify.Checked;
        }

        private void FrmPreference_LocationChanged(object sender, EventArgs e)
        {
            // The magnify adjustment runs on every move, but only while the FormMagnify setting is
            // on. Ticking the checkbox affects the next move right away, even before Apply.
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.MdiParent, this);
            }
        }

        #region OrderStatus

        /// <summary>
        /// Every order-status handler follows the same pattern as the colour handlers above, but
        /// writes into AppConfig.ConfigColorOrderStatus instead of ConfigColor.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.Open = tmpResult;
            }
        }

        private void btnMatchBuy_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.MatchBuy = tmpResult;
            }
        }

        private void btnPartMatchBuy_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.PartMatchBuy = tmpResult;
            }
        }

        private void btnMatchSell_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.MatchSell = tmpResult;
            }
        }

        private void btnPartMatchSell_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.PartMatchSell = tmpResult;
            }
        }

        private void btnWithdraw_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.Withdraw = tmpResult;
            }
        }

        private void btnPartWithdrawBuy_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.PartWithdrawBuy = tmpResult;
            }
        }

        private void btnPartWithdrawSell_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.PartWithdrawSell = tmpResult;
            }
        }

        /// <summary>
        /// This plain "Amend" row (row 8) has no buy/sell split. The partial amend rows 9 and 10
        /// do.
        /// </summary>
        private void btnAmend_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.Amend = tmpResult;
            }
        }

        private void btnPartAmendBuy_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.PartAmendBuy = tmpResult;
            }
        }

        private void btnPartAmendSell_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.PartAmendSell = tmpResult;
            }
        }

        private void btnNeedApprove_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.NeedApprove = tmpResult;
            }
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.Reject = tmpResult;
            }
        }

        /// <summary>
        /// This is the last row (13) of the order-status grid, labelled "Back. Color". It writes
        /// BackgroundCell.
        /// </summary>
        private void btnBackgroundColor_Click(object sender, EventArgs e)
        {
            var tmpResult = GetColorDialogResult(sender);

            if (tmpResult != "")
            {
                AppConfig.ConfigColorOrderStatus.BackgroundCell = tmpResult;
            }
        }
        #endregion

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // keyData includes any modifier bits, so only a bare Escape matches. For example,
            // Shift+Escape is Keys.Escape | Keys.Shift, which falls through to the base handling.
            if (keyData == (Keys.Escape))
            {
                this.Close();
                // Returning true marks the key as handled, so the focused control never sees the
                // Escape.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cboIdle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 comes from SetSettingOrder clearing the selection for an unlisted idle
            // time. Skipping it keeps the stored value. Because the combo is a DropDownList, Text
            // is always one of the items, so Convert.ToInt32 gets "5" or "150" and stores 5 or
            // 150.
            if (cboIdle.SelectedIndex >= 0) {
                AppSetting.SettingOrder.IdleTime = Convert.ToInt32(cboIdle.Text);
            }
        }
    }
}

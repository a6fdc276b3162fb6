using System.Windows;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using EvteRio.Windows.iGridLib;

namespace EvteRio.Windows.iGridLib.Filtering {
    #region iGUIStringsMainControlsTexts

    /// <summary>
    /// Holds the filter box's interface texts. Each text starts at an English default, and every
    /// assignment sends a UIStrings refresh to the owning auto-filter manager, so wording changed
    /// at run time appears in an open filter box. Localizable on the class and on each property
    /// lets the Windows Forms designer write the texts into per-culture resources.
    /// </summary>
    [Localizable(true)]
    public sealed class iGUIStringsMainControlsTexts {

        #region Fields

        /// <summary>
        /// The owning manager is set once by the constructor and never reassigned. Every setter
        /// calls through it without a null check, so it must be non-null for any assignment to
        /// succeed.
        /// </summary>
        private iGAutoFilterManager fAFM;

        #region FilterBoxCaptionTemplate

        /// <summary>
        /// This is a composite format string whose {0} receives the column header text, so a header
        /// "Price" gives the caption "Price Filter". Literal braces must be doubled, as in any
        /// composite format string.
        /// </summary>
        private const string cFilterBoxCaptionTemplate = "{0} Filter";
        private string fFilterBoxCaptionTemplate;

        #endregion

        #region CheckBoxSelectAll

        private const string cDefaultCheckBoxSelectAll = "(Select All)";
        private string fCheckBoxSelectAll;

        #endregion

        #region CheckBoxSelectAllSearchResults

        private const string cDefaultCheckBoxSelectAllSearchResults = "(Select All Search Results)";
        private string fCheckBoxSelectAllSearchResults;

        #endregion

        #region ButtonOK

        /// <summary>
        /// OK and Cancel carry no ampersand, unlike Apply, Clear and Tools, so they get no
        /// underlined access key.
        /// </summary>
        private const string cDefaultButtonOK = "OK";
        private string fButtonOK;

        #endregion

        #region ButtonCancel

        private const string cDefaultButtonCancel = "Cancel";
        private string fButtonCancel;

        #endregion

        #region ButtonApply

        /// <summary>
        /// The ampersand marks the following letter as the Alt access key and is not displayed, so
        /// "&amp;Apply" shows as "Apply" with the A underlined. Write "&amp;&amp;" to show a
        /// literal ampersand.
        /// </summary>
        private const string cDefaultButtonApply = "&Apply";
        private string fButtonApply;

        #endregion

        #region DropDownButtonClear

        private const string cDefaultDropDownButtonClear = "&Clear";
        private string fDropDownButtonClear;

        #endregion

        #region DropDownButtonTools

        private const string cDefaultDropDownButtonTools = "&Tools";
        private string fDropDownButtonTools;

        #endregion

        #region MenuItemClearColumnFilter

        /// <summary>
        /// The menu item defaults use distinct access letters: C, G, S, O, K, R and T. A
        /// translation that gives two items in the same menu the same letter makes that key
        /// ambiguous.
        /// </summary>
        private const string cDefaultMenuItemClearColumnFilter = "Clear &Column Filter";
        private string fMenuItemClearColumnFilter;

        #endregion

        #region MenuItemClearGridFilter

        private const string cDefaultMenuItemClearGridFilter = "Clear &Grid Filter";
        private string fMenuItemClearGridFilter;

        #endregion

        #region MenuItemSaveGridFilter

        private const string cDefaultMenuItemSaveGridFilter = "&Save Grid Filter...";
        private string fMenuItemSaveGridFilter;

        #endregion

        #region MenuItemRestoreGridFilter

        private const string cDefaultMenuItemRestoreGridFilter = "Rest&ore Grid Filter...";
        private string fMenuItemRestoreGridFilter;

        #endregion

        #region MenuItemKeepAbsentCheckedItems

        private const string cDefaultMenuItemKeepAbsentCheckedItems = "&Keep Absent Checked Items";
        private string fMenuItemKeepAbsentCheckedItems;

        #endregion

        #region MenuItemReapplyFilterAfterEditing

        private const string cDefaultMenuItemReapplyFilterAfterEditing = "&Reapply Filter After Editing";
        private string fMenuItemReapplyFilterAfterEditing;

        #endregion

        #region MenuItemShowInterfaceTips

        private const string cDefaultMenuItemShowInterfaceTips = "Show Interface &Tips";
        private string fMenuItemShowInterfaceTips;

        #endregion

        #region CustomConditionsAllTrue

        /// <summary>
        /// This is paired with the next text. This one describes joining the custom conditions with
        /// And, and the next one describes joining them with Or. Only the wording is stored here.
        /// </summary>
        private const string cDefaultCustomConditionsAllTrue = "Also show items if all conditions below are true";
        private string fCustomConditionsAllTrue;

        #endregion

        #region CustomConditionsAtLeastOneTrue

        private const string cDefaultCustomConditionsAtLeastOneTrue = "Also show items if at least one condition below is true";
        private string fCustomConditionsAtLeastOneTrue;

        #endregion

        #region DropDownButtonMoreFilters

        private const string cDefaultDropDownButtonMoreFilters = "&More Filters";
        private string fDropDownButtonMoreFilters;

        #endregion

        #region SearchBoxWatermark

        /// <summary>
        /// Shown only while the search box holds no characters. Once the user types, the watermark
        /// is not displayed.
        /// </summary>
        private const string cDefaultSearchBoxWatermark = "Search";
        private string fSearchBoxWatermark;

        #endregion

        #region NoItemsAtAll

        /// <summary>
        /// Shown when the item list has no items at all. The next text covers a list that has items
        /// but no search matches, so the two messages are set independently.
        /// </summary>
        private const string cDefaultNoItemsAtAll = "No items to display.";
        private string fNoItemsAtAll;

        #endregion

        #region NoItemsInSearchResults

        private const string cDefaultNoItemsInSearchResults = "No items match your search.";
        private string fNoItemsInSearchResults;

        #endregion

        #region ItemListHintNext

        /// <summary>
        /// These two labels are for stepping between matches in the item list's incremental search
        /// window.
        /// </summary>
        private const string cDefaultItemListHintNext = "Next";
        private string fItemListHintNext;

        #endregion

        #region ItemListHintPrev

        private const string cDefaultItemListHintPrev = "Previous";
        private string fItemListHintPrev;

        #endregion

        #endregion
        #region Constructors

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create an instance, and
        /// each instance is tied to one manager. Fields are assigned directly rather than through
        /// the setters, so construction triggers no refresh. Each initial value is the same
        /// constant named in the matching DefaultValue attribute. Because both come from one
        /// constant, editing a default changes both at once, and the designer treats an untouched
        /// text as default and writes nothing for it.
        /// </summary>
        internal iGUIStringsMainControlsTexts(iGAutoFilterManager afm) {
            this.fFilterBoxCaptionTemplate = cFilterBoxCaptionTemplate;
            this.fCheckBoxSelectAll = cDefaultCheckBoxSelectAll;
            this.fCheckBoxSelectAllSearchResults = cDefaultCheckBoxSelectAllSearchResults;
            this.fButtonOK = cDefaultButtonOK;
            this.fButtonCancel = cDefaultButtonCancel;
            this.fButtonApply = cDefaultButtonApply;
            this.fDropDownButtonClear = cDefaultDropDownButtonClear;
            this.fDropDownButtonTools = cDefaultDropDownButtonTools;
            this.fMenuItemClearColumnFilter = cDefaultMenuItemClearColumnFilter;
            this.fMenuItemClearGridFilter = cDefaultMenuItemClearGridFilter;
            this.fMenuItemSaveGridFilter = cDefaultMenuItemSaveGridFilter;
            this.fMenuItemRestoreGridFilter = cDefaultMenuItemRestoreGridFilter;
            this.fMenuItemKeepAbsentCheckedItems = cDefaultMenuItemKeepAbsentCheckedItems;
            this.fMenuItemReapplyFilterAfterEditing = cDefaultMenuItemReapplyFilterAfterEditing;
            this.fMenuItemShowInterfaceTips = cDefaultMenuItemShowInterfaceTips;
            this.fCustomConditionsAllTrue = cDefaultCustomConditionsAllTrue;
            this.fCustomConditionsAtLeastOneTrue = cDefaultCustomConditionsAtLeastOneTrue;
            this.fDropDownButtonMoreFilters = cDefaultDropDownButtonMoreFilters;
            this.fSearchBoxWatermark = cDefaultSearchBoxWatermark;
            this.fNoItemsAtAll = cDefaultNoItemsAtAll;
            this.fNoItemsInSearchResults = cDefaultNoItemsInSearchResults;
            this.fItemListHintNext = cDefaultItemListHintNext;
            this.fItemListHintPrev = cDefaultItemListHintPrev;
            // The manager is stored after the texts. No setter runs here, so the order has no
            // effect now. A property assignment placed above this line would dereference a null
            // manager.
            this.fAFM = afm;
        }
        #endregion
        #region Properties

        #region FilterBoxCaptionTemplate

        /// <summary>
        /// Gets or sets the format string for the filter box caption text.
        /// </summary>
        /// <value>The parameter-based format string for the filter box caption text. Default value is "{0} Filter". Allowed parameters are:
        /// {0} the column header text.</value>
        [Description("The format string for the filter box caption text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cFilterBoxCaptionTemplate)]
        public string FilterBoxCaptionTemplate {
            get { return this.fFilterBoxCaptionTemplate; }
            // Any string is accepted, including null and empty, and it is stored as given. There
            // is no comparison with the current value, so assigning the same text still triggers a
            // refresh.
            set { 
                this.fFilterBoxCaptionTemplate = value;
                // This runs after the field is written so the refresh reads the new text. It is
                // called on every assignment, including those made by designer-generated
                // initialization code.
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region CheckBoxSelectAll

        /// <summary>
        /// Gets or sets the 'Select All' check box text.
        /// </summary>
        /// <value>The 'Select All' check box text in the auto-filter item list. Default value is "(Select All)".</value>
        [Description("The 'Select All' check box text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultCheckBoxSelectAll)]
        public string CheckBoxSelectAll {
            get { return this.fCheckBoxSelectAll; }
            set {
                this.fCheckBoxSelectAll = value;
                // This uses the same store-then-refresh order as FilterBoxCaptionTemplate, and
                // every text property below follows it. A new text property must also make this
                // call, or an open filter box keeps the old wording.
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region CheckBoxSelectAllSearchResults

        /// <summary>
        /// Gets or sets the 'Select All Search Results' check box text.
        /// </summary>
        /// <value>The 'Select All Search Results' check box text in the auto-filter item list. Default value is "(Select All Search Results)".</value>
        [Description("The 'Select All Search Results' check box text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultCheckBoxSelectAllSearchResults)]
        public string CheckBoxSelectAllSearchResults {
            get { return this.fCheckBoxSelectAllSearchResults; }
            set {
                this.fCheckBoxSelectAllSearchResults = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region ButtonOK

        /// <summary>
        /// Gets or sets the 'OK' button text.
        /// </summary>
        /// <value>The 'OK' button text in the auto-filter box. Default value is "OK".</value>
        [Description("The 'OK' button text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultButtonOK)]
        public string ButtonOK {
            get { return this.fButtonOK; }
            set {
                this.fButtonOK = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region ButtonCancel

        /// <summary>
        /// Gets or sets the 'Cancel' button text.
        /// </summary>
        /// <value>The 'Cancel' button text in the auto-filter box. Default value is "Cancel".</value>
        [Description("The 'Cancel' button text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultButtonCancel)]
        public string ButtonCancel {
            get { return this.fButtonCancel; }
            set {
                this.fButtonCancel = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region ButtonApply

        /// <summary>
        /// Gets or sets the 'Apply' button text.
        /// </summary>
        /// <value>The 'Apply' button text in the auto-filter box. Default value is "&Apply".</value>
        [Description("The 'Apply' button text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultButtonApply)]
        public string ButtonApply {
            get { return this.fButtonApply; }
            set {
                this.fButtonApply = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region DropDownButtonClear

        /// <summary>
        /// Gets or sets the 'Clear' drop-down button text.
        /// </summary>
        /// <value>The 'Clear' drop-down button text in the auto-filter box. Default value is "&Clear".</value>
        [Description("The 'Clear' drop-down button text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultDropDownButtonClear)]
        public string DropDownButtonClear {
            get { return this.fDropDownButtonClear; }
            set {
                this.fDropDownButtonClear = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region DropDownButtonTools

        /// <summary>
        /// Gets or sets the 'Tools' drop-down button text.
        /// </summary>
        /// <value>The 'Tools' drop-down button text in the auto-filter box. Default value is "&Tools".</value>
        [Description("The 'Tools' drop-down button text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultDropDownButtonTools)]
        public string DropDownButtonTools {
            get { return this.fDropDownButtonTools; }
            set {
                this.fDropDownButtonTools = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region MenuItemClearColumnFilter

        /// <summary>
        /// Gets or sets the 'Clear Column Filter' menu item text.
        /// </summary>
        /// <value>The 'Clear Column Filter' menu item text in the auto-filter box. Default value is "Clear &Column Filter".</value>
        [Description("The 'Clear Column Filter' menu item text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultMenuItemClearColumnFilter)]
        public string MenuItemClearColumnFilter {
            get { return this.fMenuItemClearColumnFilter; }
            set {
                this.fMenuItemClearColumnFilter = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region MenuItemClearGridFilter

        /// <summary>
        /// Gets or sets the 'Clear Grid Filter' menu item text.
        /// </summary>
        /// <value>The 'Clear Grid Filter' menu item text in the auto-filter box. Default value is "Clear &Grid Filter".</value>
        [Description("The 'Clear Grid Filter' menu item text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultMenuItemClearGridFilter)]
        public string MenuItemClearGridFilter {
            get { return this.fMenuItemClearGridFilter; }
            set {
                this.fMenuItemClearGridFilter = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region MenuItemSaveGridFilter

        /// <summary>
        /// Gets or sets the 'Save Grid Filter' menu item text.
        /// </summary>
        /// <value>The 'Save Grid Filter' menu item text in the auto-filter box. Default value is "&Save Grid Filter...".</value>
        [Description("The 'Save Grid Filter' menu item text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultMenuItemSaveGridFilter)]
        public string MenuItemSaveGridFilter {
            get { return this.fMenuItemSaveGridFilter; }
            set {
                this.fMenuItemSaveGridFilter = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region MenuItemRestoreGridFilter

        /// <summary>
        /// Gets or sets the 'Restore Grid Filter' menu item text.
        /// </summary>
        /// <value>The 'Restore Grid Filter' menu item text in the auto-filter box. Default value is "Rest&ore Grid Filter...".</value>
        [Description("The 'Restore Grid Filter' menu item text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultMenuItemRestoreGridFilter)]
        public string MenuItemRestoreGridFilter {
            get { return this.fMenuItemRestoreGridFilter; }
            set {
                this.fMenuItemRestoreGridFilter = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region MenuItemKeepAbsentCheckedItems

        /// <summary>
        /// Gets or sets the 'Keep Absent Checked Items' menu item text.
        /// </summary>
        /// <value>The 'Keep Absent Checked Items' menu item text in the auto-filter box. Default value is "&Keep Absent Checked Items".</value>
        [Description("The 'Keep Absent Checked Items' menu item text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultMenuItemKeepAbsentCheckedItems)]
        public string MenuItemKeepAbsentCheckedItems {
            get { return this.fMenuItemKeepAbsentCheckedItems; }
            set {
                this.fMenuItemKeepAbsentCheckedItems = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region MenuItemReapplyFilterAfterEditing

        /// <summary>
        /// Gets or sets the 'Reapply Filter After Editing' menu item text.
        /// </summary>
        /// <value>The 'Reapply Filter After Editing' menu item text in the auto-filter box. Default value is "&Reapply Filter After Editing".</value>
        [Description("The 'Reapply Filter After Editing' menu item text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultMenuItemReapplyFilterAfterEditing)]
        public string MenuItemReapplyFilterAfterEditing {
            get { return this.fMenuItemReapplyFilterAfterEditing; }
            set {
                this.fMenuItemReapplyFilterAfterEditing = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region MenuItemShowInterfaceTips

        /// <summary>
        /// Gets or sets the 'Show Interface Tips' menu item text.
        /// </summary>
        /// <value>The 'Show Interface Tips' menu item text in the auto-filter box. Default value is "Show Interface &Tips".</value>
        [Description("The 'Show Interface Tips' menu item text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultMenuItemShowInterfaceTips)]
        public string MenuItemShowInterfaceTips {
            get { return this.fMenuItemShowInterfaceTips; }
            set {
                this.fMenuItemShowInterfaceTips = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region CustomConditionsAllTrue

        /// <summary>
        /// Gets or sets the user-friendly description for the 'And' operator applied to the custom condition list.
        /// </summary>
        /// <value>The user-friendly description for the 'And' operator applied to the custom condition list in the filter box. Default value is "Also show items if all conditions below are true".</value>
        [Description("The user-friendly description for the 'And' operator applied to the custom condition list.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultCustomConditionsAllTrue)]
        public string CustomConditionsAllTrue {
            get { return this.fCustomConditionsAllTrue; }
            set {
                this.fCustomConditionsAllTrue = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region CustomConditionsAtLeastOneTrue

        /// <summary>
        /// Gets or sets the user-friendly description for the 'Or' operator applied to the custom condition list.
        /// </summary>
        /// <value>The user-friendly description for the 'Or' operator applied to the custom condition list in the filter box. Default value is "Also show items if at least one condition below is true".</value>
        [Description("The user-friendly description for the 'Or' operator applied to the custom condition list.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultCustomConditionsAtLeastOneTrue)]
        public string CustomConditionsAtLeastOneTrue {
            get { return this.fCustomConditionsAtLeastOneTrue; }
            set {
                this.fCustomConditionsAtLeastOneTrue = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region DropDownButtonMoreFilters

        /// <summary>
        /// Gets or sets the 'More Filters' drop-down button text.
        /// </summary>
        /// <value>The 'More Filters' drop-down button text in the auto-filter box. Default value is "&More Filters".</value>
        [Description("The 'More Filters' drop-down button text.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultDropDownButtonMoreFilters)]
        public string DropDownButtonMoreFilters {
            get { return this.fDropDownButtonMoreFilters; }
            set {
                this.fDropDownButtonMoreFilters = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region SearchBoxWatermark

        /// <summary>
        /// Gets or sets the watermark text displayed in the search box while it contains no characters.
        /// </summary>
        /// <value>The watermark text displayed in the search box of the filter box while it contains no characters. Default value is "Search".</value>
        [Description("The watermark text displayed in the search box while it contains no characters.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultSearchBoxWatermark)]
        public string SearchBoxWatermark {
            get { return this.fSearchBoxWatermark; }
            set {
                this.fSearchBoxWatermark = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region NoItemsAtAll

        /// <summary>
        /// Gets or sets the text displayed in the item list when it contains no items.
        /// </summary>
        /// <value>The text displayed in the item list when it contains no items. Default value is "No items to display.".</value>
        [Description("The text displayed in the item list when it contains no items.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultNoItemsAtAll)]
        public string NoItemsAtAll {
            get { return this.fNoItemsAtAll; }
            set {
                this.fNoItemsAtAll = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region NoItemsInSearchResults

        /// <summary>
        /// Gets or sets the text displayed in the item list when it contains no search results.
        /// </summary>
        /// <value>The text displayed in the item list when it contains no search results. Default value is "No items match your search.".</value>
        [Description("The text displayed in the item list when it contains no search results.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultNoItemsInSearchResults)]
        public string NoItemsInSearchResults {
            get { return this.fNoItemsInSearchResults; }
            set {
                this.fNoItemsInSearchResults = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region ItemListHintNext

        /// <summary>
        /// Gets or sets the text of the 'Next' label in the incremental search window of the item list.
        /// </summary>
        /// <value>The text of the 'Next' label in the incremental search window of the item list. Default value is "Next".</value>
        [Description("The text of the 'Next' label in the incremental search window of the item list.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultItemListHintNext)]
        public string ItemListHintNext {
            get { return this.fItemListHintNext; }
            set {
                this.fItemListHintNext = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #region ItemListHintPrev

        /// <summary>
        /// Gets or sets the text of the 'Previous' label in the incremental search window of the item list.
        /// </summary>
        /// <value>The text of the 'Previous' label in the incremental search window of the item list. Default value is "Previous".</value>
        [Description("The text of the 'Previous' label in the incremental search window of the item list.")]
        [RefreshProperties(RefreshProperties.Repaint)] // we must reset filter box strings
        [Localizable(true)]
        [DefaultValue(cDefaultItemListHintPrev)]
        public string ItemListHintPrev {
            get { return this.fItemListHintPrev; }
            set {
                this.fItemListHintPrev = value;
                fAFM.CheckApplyFilterBoxSettings(iGAutoFilterManager.FilterBoxSettings.UIStrings);
            }
        }

        #endregion
        #endregion
    }

    #endregion
}

/*
 * Applies colours and fonts to Windows Forms screens and picks display colours for trading data.
 * ApplyColorToControls chooses a palette from ColorModeDark or ColorModeLight by the mode's
 * underlying value. It then walks every nested control through GetAllChildren and colours each one
 * by its exact runtime type; iGrid controls also go through ApplyFontToIgrid, and InvertColor
 * supplies their header backgrounds. The GetColorBy..., GetColorBSType and GetColorOrderStatus
 * methods are separate lookups that turn a stock sector, broker type, investor code, buy/sell code
 * or order status into a Color, mostly by parsing HTML colour strings held in AppConfig. No
 * instance state is kept; the palettes are static readonly fields.
 */
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Config;

namespace TraderVersion.Code.Utililty
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Class parameters for controls applying color
    /// </summary>
    public class ControlsColor
    {
        /// <summary>
        /// Determine cell style forecolor
        /// </summary>
        public enum CELLSTYLE_FORECOLOR_TYPE
        {
            /// <summary>
            /// Normal color, nothing change
            /// </summary>
            NEUTRAL,
            /// <summary>
            /// Style Font changed to green
            /// </summary>
            POSITIVE,
            /// <summary>
            /// Style Font changed to red
            /// </summary>
            NEGATIVE,

            // Other spellings the screens use. Volume, value and frequency cells keep their colour;
            // prices, changes and net values are coloured against the previous value or by sign.
            NONE = NEUTRAL,
            /// <summary>
            /// Aliases share the underlying value of the member they name, so NORMAL, GENERAL and
            /// DEFAULT_FORE_COLOR all equal NEUTRAL (0). A switch or equality test cannot tell
            /// these spellings apart, and ToString on such a value may return any one of the names
            /// that carry that number.
            /// </summary>
            NORMAL = NEUTRAL,
            GENERAL = NEUTRAL,
            DEFAULT_FORE_COLOR = NEUTRAL,
            /// <summary>
            /// Every alias from here down equals POSITIVE (1); none equals NEGATIVE (2), so
            /// NEGATIVE is reached only by its own name or by casting the number 2.
            /// </summary>
            PREVIOUS = POSITIVE,
            PREV = POSITIVE,
            PREVIOUS_VALUE = POSITIVE,
            Custom = POSITIVE,
            UP_DOWN = POSITIVE,
            BASE = POSITIVE,
            TENDENCY = POSITIVE,
            POSITIVENEGATIVE = POSITIVE,
            AUTO = POSITIVE,
            MIX = POSITIVE,
            FORECOLOR_POSNEG = POSITIVE,
            FORECOLOR_POSITIVE = POSITIVE
        };

        /// <summary>
        /// Determine color mode
        /// </summary>
        public enum COLOR_MODE
        {
            /// <summary>
            /// COLOR_DARK takes 0 and COLOR_LIGHT takes 1 as the only unassigned members; the
            /// aliases below add no new values, so a COLOR_MODE holds one of these two numbers
            /// unless an int is cast in.
            /// </summary>
            COLOR_DARK,
            COLOR_LIGHT,

            // Other spellings the screens use. Light and grey schemes take the light palette;
            // every other name, like the default parameter, the dark one.
            DARK = COLOR_DARK,
            /// <summary>
            /// Because aliases are equal values, passing Blue or GUNMETAL to ApplyColorToControls
            /// lands in case COLOR_MODE.COLOR_DARK exactly as COLOR_DARK itself would.
            /// </summary>
            Dark = COLOR_DARK,
            BLACK = COLOR_DARK,
            DARK_DARK = COLOR_DARK,
            GUNMETAL = COLOR_DARK,
            DEFAULT = COLOR_DARK,
            Original = COLOR_DARK,
            Standard = COLOR_DARK,
            NORMAL = COLOR_DARK,
            AUTO = COLOR_DARK,
            MODE = COLOR_DARK,
            COLOR_MODE_2 = COLOR_DARK,
            AQUA = COLOR_DARK,
            Blue = COLOR_DARK,
            BLUE = COLOR_DARK,
            GREEN = COLOR_DARK,
            GREEN_SCHEME = COLOR_DARK,
            COLOR1 = COLOR_DARK,
            Color1 = COLOR_DARK,
            Color2 = COLOR_DARK,
            Wide = COLOR_DARK,
            trader = COLOR_DARK,
            TRADERS_COLOR_PALETTE = COLOR_DARK,
            /// <summary>
            /// Example: COLOR_MODE.GRAY has the value 1, so the switch in ApplyColorToControls
            /// matches case COLOR_MODE.COLOR_LIGHT and loads the ColorModeLight fields.
            /// </summary>
            LIGHT = COLOR_LIGHT,
            Light = COLOR_LIGHT,
            WHITE = COLOR_LIGHT,
            White = COLOR_LIGHT,
            LIGHT_WHITE = COLOR_LIGHT,
            MODE_LIGHT = COLOR_LIGHT,
            GRAY = COLOR_LIGHT,
            Color_grey = COLOR_LIGHT,
            CONTROL = COLOR_LIGHT
        }

        /// <summary>
        /// Applying new font to iGrid, including try catch exception
        /// </summary>
        /// <param name="grid">iGrid name</param>
        /// <param name="font">New font will apply</param>
        public static void ApplyFontToIgrid(iGrid grid, System.Drawing.Font font)
        {
            // The outer try swallows any failure silently, for example one thrown by a null grid,
            // so the caller gets no sign that the font was not applied.
            try
            {

                // The font is set before AutoHeight so that the row heights are computed from the
                // new font; DefaultRow then takes the header's height.
                grid.Font = font;
                grid.Rows.AutoHeight();
                grid.DefaultRow.Height = grid.Header.Height ;

                // The four symbol and change columns are found by key and given an Arial font;
                // KeyExists is checked first so that grids without these columns simply skip them.
                if (grid.Cols.KeyExists("ChgSymbol"))
                {
                    try
                    {
                        // Size and style come from AppConfig.ConfigFont.CurrentFont, not from the
                        // font parameter, so these columns follow the configured size even when a
                        // different font is passed in; only the family is forced to Arial.
                        grid.Cols["ChgSymbol"].CellStyle.Font = new System.Drawing.Font("Arial", TraderVersion.Code.Config.AppConfig.ConfigFont.CurrentFont.Size, TraderVersion.Code.Config.AppConfig.ConfigFont.CurrentFont.Style);
                    }
                    catch (System.Exception exc)
                    {
                        // Each column has its own try, so a failure on one column is written to
                        // the console and the remaining columns are still processed.
                        System.Console.WriteLine(exc.Message);
                    }
                }

                if (grid.Cols.KeyExists("ChangeSymbol"))
                {
                    try
                    {
                        grid.Cols["ChangeSymbol"].CellStyle.Font = new System.Drawing.Font("Arial", TraderVersion.Code.Config.AppConfig.ConfigFont.CurrentFont.Size, TraderVersion.Code.Config.AppConfig.ConfigFont.CurrentFont.Style);
                    }
                    catch (System.Exception exc)
                    {
                        System.Console.WriteLine(exc.Message);
                    }
                }

                if (grid.Cols.KeyExists("Symbol"))
                {
                    try
                    {
                        grid.Cols["Symbol"].CellStyle.Font = new System.Drawing.Font("Arial", TraderVersion.Code.Config.AppConfig.ConfigFont.CurrentFont.Size, TraderVersion.Code.Config.AppConfig.ConfigFont.CurrentFont.Style);
                    }
                    catch (System.Exception exc)
                    {
                        System.Console.WriteLine(exc.Message);
                    }
                }

                if (grid.Cols.KeyExists("Chg"))
                {
                    try
                    {
                        grid.Cols["Chg"].CellStyle.Font = new System.Drawing.Font("Arial", TraderVersion.Code.Config.AppConfig.ConfigFont.CurrentFont.Size, TraderVersion.Code.Config.AppConfig.ConfigFont.CurrentFont.Style);
                    }
                    catch (System.Exception exc)
                    {
                        System.Console.WriteLine(exc.Message);
                    }
                }
            }
            catch (System.Exception)
            {
            }
            
        }


        /// <summary>
        /// Apply color to Control
        /// </summary>
        /// <param name="frm">All controler in form</param>
        /// <param name="colorMode">Is dark color mode ?</param>
        /// <returns>Always false</returns>
        public static bool ApplyColorToControls(Form frm, COLOR_MODE colorMode = COLOR_MODE.COLOR_DARK)
        {
            // result is never assigned after this line, so every path returns false, and callers
            // cannot use it to tell whether colours were applied.
            bool result = false;
            try
            {
                // A null form changes nothing and still returns false.
                if (frm != null)
                {
                    System.Drawing.Color newFormBGColor, newFormFontColor;
                    System.Drawing.Color lineColor;

                    System.Drawing.Color upEffect, downEffect;
                    upEffect = System.Drawing.Color.Transparent;
                    downEffect = System.Drawing.Color.Transparent;

                    System.Drawing.Color labelBGColor, labelFontColor;
                    System.Drawing.Color textBGColor, textFontColor;
                    System.Drawing.Color comboBGColor, comboFontColor;
                    System.Drawing.Color genericBGColor, genericFontColor;
                    System.Drawing.Color gridBGColor, gridFontColor, gridHeaderFontColor;

                    // Every colour starts as Transparent so that all locals are assigned before
                    // the switch. If colorMode holds a cast value other than 0 or 1, no case
                    // matches and the controls are painted with these Transparent values.
                    newFormFontColor = newFormBGColor =
                        lineColor =
                        labelBGColor = labelFontColor =
                        textBGColor = textFontColor =
                        comboBGColor = comboFontColor =
                        genericBGColor = genericFontColor =
                        gridBGColor = gridFontColor = gridHeaderFontColor = System.Drawing.Color.Transparent;

                    // The switch compares underlying values, so any alias of COLOR_DARK or
                    // COLOR_LIGHT selects the matching block.
                    switch (colorMode)
                    {
                        // Dark mode uses a black form and grid with white text, Lime label text on
                        // a transparent background, white text boxes with black text, and black
                        // grid header text.
                        case COLOR_MODE.COLOR_DARK:
                            genericBGColor = ColorModeDark.CLR_GENERIC_BACKGROUND;
                            genericFontColor = ColorModeDark.CLR_GENERIC_TEXT;

                            newFormBGColor = ColorModeDark.CLR_FORM_BACKGROUND;
                            newFormFontColor = ColorModeDark.CLR_FORM_TEXT;

                            labelBGColor = ColorModeDark.CLR_LABEL_BACKGROUND;
                            labelFontColor = ColorModeDark.CLR_LABEL_TEXT;

                            textBGColor = ColorModeDark.CLR_TEXTBOX_BACKGROUND;
                            textFontColor = ColorModeDark.CLR_TEXTBOX_TEXT;

                            comboBGColor = ColorModeDark.CLR_COMBOBOX_BACKGROUND;
                            comboFontColor = ColorModeDark.CLR_COMBOBOX_TEXT;

                            gridBGColor = ColorModeDark.CLR_GRIDVIEW_BACKGROUND;
                            gridFontColor = ColorModeDark.CLR_GRIDVIEW_TEXT;
                            gridHeaderFontColor = ColorModeDark.CLR_GRIDVIEW_HEADERTEXT;
                            break;
                        // Light mode differs mainly in its LightGray form, white grid with black
                        // text and black label text.
                        case COLOR_MODE.COLOR_LIGHT:
                            genericBGColor = ColorModeLight.CLR_GENERIC_BACKGROUND;
                            genericFontColor = ColorModeLight.CLR_GENERIC_TEXT;

                            newFormBGColor = ColorModeLight.CLR_FORM_BACKGROUND;
                            newFormFontColor = ColorModeLight.CLR_FORM_TEXT;

                            labelBGColor = ColorModeLight.CLR_LABEL_BACKGROUND;
                            labelFontColor = ColorModeLight.CLR_LABEL_TEXT;

                            textBGColor = ColorModeLight.CLR_TEXTBOX_BACKGROUND;
                            textFontColor = ColorModeLight.CLR_TEXTBOX_TEXT;

                            comboBGColor = ColorModeLight.CLR_COMBOBOX_BACKGROUND;
                            comboFontColor = ColorModeLight.CLR_COMBOBOX_TEXT;

                            gridBGColor = ColorModeLight.CLR_GRIDVIEW_BACKGROUND;
                            gridFontColor = ColorModeLight.CLR_GRIDVIEW_TEXT;
                            gridHeaderFontColor = ColorModeLight.CLR_GRIDVIEW_HEADERTEXT;
                            break;
                    }

                    // GetAllChildren yields the form itself first and then every nested control.
                    // The form matches none of the type tests below, so its own colours are set
                    // after the loop.
                    foreach (Control ctl in GetAllChildren(frm))
                    {
                        // The try sits inside the loop so that one control which throws is logged
                        // and the rest of the form is still coloured.
                        try
                        {
                            // Exact GetType equality is used rather than an is test, so a subclass
                            // of Label, TextBox or any other listed type matches no branch and
                            // keeps its current colours.
                            if (ctl.GetType().Equals(typeof(System.Windows.Forms.Label)))
                            {
                                ctl.BackColor = labelBGColor;
                                ctl.ForeColor = labelFontColor;
                            }
                            else if (ctl.GetType().Equals(typeof(System.Windows.Forms.TextBox)))
                            {
                                ctl.BackColor = textBGColor;
                                ctl.ForeColor = textFontColor;
                            }
                            else if (ctl.GetType().Equals(typeof(System.Windows.Forms.ComboBox)))
                            {
                            }
                            else if (ctl.GetType().Equals(typeof(System.Windows.Forms.Button)))
                            {
                                // Buttons get black text in both modes and keep their own
                                // background.
                                ctl.ForeColor = System.Drawing.Color.Black;
                            }
                            else if (ctl.GetType().Equals(typeof(System.Windows.Forms.DataGridView)))
                            {
                                // Both the control colours and DefaultCellStyle are set, because
                                // cells without a style of their own take their colours from
                                // DefaultCellStyle rather than from the control.
                                ctl.BackColor = gridBGColor;
                                ctl.ForeColor = gridFontColor;

                                DataGridView dgv = ctl as DataGridView;
                                dgv.DefaultCellStyle.BackColor = gridBGColor;
                                dgv.DefaultCellStyle.ForeColor = gridFontColor;
                                dgv.DefaultCellStyle.SelectionForeColor = gridFontColor;
                                // Selected cells get a DodgerBlue background and keep the ordinary
                                // grid text colour in both modes.
                                dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DodgerBlue;
                            }
                            else if (ctl.GetType().Equals(typeof(EvteRio.Windows.iGridLib.iGrid)))
                            {
                                // The as-cast cannot yield null here, because the exact type was
                                // checked just above.
                                EvteRio.Windows.iGridLib.iGrid igrid = ctl as EvteRio.Windows.iGridLib.iGrid;
                                igrid.BackColor = gridBGColor;
                                igrid.ForeColor = gridFontColor;
                                // Selection colours are set for both the focused and the unfocused
                                // state, so a selection looks the same after the grid loses focus.
                                igrid.SelCellsBackColor = System.Drawing.Color.DodgerBlue;
                                igrid.SelCellsBackColorNoFocus = System.Drawing.Color.DodgerBlue;
                                igrid.SelCellsForeColor = gridFontColor;
                                igrid.SelCellsForeColorNoFocus = gridFontColor;
                                igrid.DefaultCol.ColHdrStyle.ForeColor = gridHeaderFontColor;
                                // The configured current font is passed in, so every iGrid on the
                                // form is re-fonted each time colours are applied.
                                ControlsColor.ApplyFontToIgrid(igrid, TraderVersion.Code.Config.AppConfig.ConfigFont.CurrentFont);
                                // A failure anywhere in this column loop skips the remaining
                                // columns of this grid but not the rest of the form.
                                try
                                {
                                    foreach (iGCol col in igrid.Cols)
                                    {
                                        // Each header background is the RGB inverse of the header
                                        // text colour. Both palettes use Black header text, and
                                        // Black (0,0,0) inverts to (255,255,255), so headers come
                                        // out white with black text in either mode.
                                        col.ColHdrStyle.BackColor = InvertColor(gridHeaderFontColor);
                                        col.ColHdrStyle.ForeColor = gridHeaderFontColor;                                                 
                                    }
                                }
                                catch (System.Exception)
                                {
                                    //ignore
                                }
                            }
                            else if (ctl.GetType().Equals(typeof(System.Windows.Forms.GroupBox)))
                            {
                                // Group boxes, radio buttons, split containers, panels and check
                                // boxes get a Transparent background so that the parent's colour
                                // shows through, and they take the form text colour rather than
                                // the label colour.
                                ctl.BackColor = System.Drawing.Color.Transparent;
                                ctl.ForeColor = newFormFontColor;
                            }
                            else if (ctl.GetType().Equals(typeof(System.Windows.Forms.RadioButton)))
                            {
                                ctl.BackColor = System.Drawing.Color.Transparent;
                                ctl.ForeColor = newFormFontColor;
                            }
                            else if (ctl.GetType().Equals(typeof(System.Windows.Forms.SplitContainer)))
                            {
                                ctl.BackColor = System.Drawing.Color.Transparent;
                                ctl.ForeColor = newFormFontColor;
                            }
                            else if (ctl.GetType().Equals(typeof(System.Windows.Forms.Panel)))
                            {
                                ctl.BackColor = System.Drawing.Color.Transparent;
                                ctl.ForeColor = newFormFontColor;
                            }
                            else if (ctl.GetType().Equals(typeof(System.Windows.Forms.CheckBox)))
                            {
                                ctl.BackColor = System.Drawing.Color.Transparent;
                                ctl.ForeColor = newFormFontColor;
                            }
                        }
                        catch (System.Exception exc)
                        {
                            // The whole exception is written after the fixed prefix, not just its
                            // message as in ApplyFontToIgrid.
                            System.Console.WriteLine("KESALAHAN:"+exc);
                        }
                    }

                    // The form is coloured after its children and then invalidated so that it
                    // repaints with the new background.
                    frm.BackColor = newFormBGColor;
                    frm.ForeColor = newFormFontColor;

                    frm.Invalidate();
                }
            }
            catch (System.Exception)
            {
                /* Ignore it*/
            }

            return result;
        }

        /// <summary>
        /// Getting the root control and all of its nested child controls
        /// <param name="root"></param>
        /// </summary>
        public static IEnumerable<Control> GetAllChildren(System.Windows.Forms.Control root)
        {
            try
            {
                // The walk is depth-first with an explicit stack rather than recursion, and it is
                // lazy: nothing is read until the caller enumerates. Because a stack reverses
                // order, the last child in Controls is visited first. Example: a root with
                // children A then B yields root, B, B's descendants, A, then A's descendants.
                var stack = new Stack<Control>();
                stack.Push(root);
                while (stack.Count > 0)
                {
                    Control next = stack.Pop();
                    foreach (Control item in next.Controls)
                        stack.Push(item);
                    // next.Controls is read before next is yielded, so controls the caller adds to
                    // next during this iteration are not visited.
                    yield return next;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Inverting selected inputColour color
        /// </summary>
        /// <param name="inputColor">This input color will inverted</param>
        /// <returns>Inverted input color</returns>
        public static System.Drawing.Color InvertColor(System.Drawing.Color inputColor)
        {
            System.Drawing.Color resultColor = inputColor;

            // FromArgb with three arguments always gives an opaque colour, so the input's alpha is
            // dropped. Example: DodgerBlue (30,144,255) becomes (225,111,0), and Transparent
            // (alpha 0, RGB 255,255,255) becomes opaque Black.
            resultColor = System.Drawing.Color.FromArgb(255 - inputColor.R, 255 - inputColor.G, 255 - inputColor.B);

            return resultColor;
        }

        /// <summary>
        /// Get Color by parameter stock code
        /// <param name="stockCode">Stock code</param>
        /// <param name="theme">Default is DARK</param>
        /// </summary>
        public static System.Drawing.Color GetColorByStock(string stockCode, COLOR_MODE theme = COLOR_MODE.COLOR_DARK)
        {
            // The configured BasicText colour is returned for any sector not listed below.
            System.Drawing.Color resultColor = System.Drawing.ColorTranslator.FromHtml(TraderVersion.Code.Config.AppConfig.ConfigColor.BasicText);

            // Sector codes are compared as exact, case-sensitive strings, so any other spelling
            // falls back to BasicText. Example: a stock whose sector is IDXENERGY gets the colour
            // parsed from IndiceIDXEnergy.
            string sectorType = TraderVersion.Code.Data.Stock.StockTable.Instance.GetStock(stockCode).GetSectorType();
            switch (sectorType)
            {

                case "IDXBASIC":
                    // Each AppConfig value is parsed by ColorTranslator.FromHtml, which accepts
                    // forms such as #RRGGBB or a known colour name; the parsing runs again on
                    // every call.
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXBasic);
                    break;
                case "IDXCYCLIC":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXCyclic);
                    break;
                case "IDXENERGY":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXEnergy);
                    break;
                case "IDXFINANCE":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXFinance);
                    break;
                case "IDXHEALTH":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXHealth);
                    break;
                case "IDXINDUST":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXIndustry);
                    break;
                case "IDXINFRA":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXInfra);
                    break;
                case "IDXNONCYC":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXNonCyclic);
                    break;
                case "IDXPROPERT":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXProperties);
                    break;
                case "IDXTECHNO":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXTechno);
                    break;
                case "IDXTRANS":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.IndiceIDXTrans);
                    break;
            }

            return resultColor;
        }


        /// <summary>
        /// Get Color by parameter broker code
        /// </summary>
        /// <param name="broker">Broker code</param>
        /// <param name="theme">Default is DARK</param>
        /// <returns>Color</returns>
        public static System.Drawing.Color GetColorByBroker(string broker, COLOR_MODE theme = COLOR_MODE.COLOR_DARK)
        {
            // BasicText is the starting value, and the default case below sets it again, so an
            // unknown or missing broker returns the same colour either way.
            System.Drawing.Color resultColor = System.Drawing.ColorTranslator.FromHtml(TraderVersion.Code.Config.AppConfig.ConfigColor.BasicText);

            string brokerCategory = "";

            // A broker not found in BrokerTable leaves brokerCategory empty, which falls into the
            // default case; when it is found, the lookup runs a second time to read its type.
            if (TraderVersion.Code.Data.Broker.BrokerTable.Instance.GetBroker(broker) != null)
            {
                brokerCategory = TraderVersion.Code.Data.Broker.BrokerTable.Instance.GetBroker(broker).GetBrokerType();
            }
            switch (brokerCategory)
            {

                // Categories D, F and U map to the local, foreign and under colours; X is listed
                // together with default and so shares BasicText.
                case "D":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.BrokerLocal);
                    break;
                case "F":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.BrokerForeign);
                    break;
                case "U":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.BrokerUnder);
                    break;
                case "X":
                default:
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.BasicText);
                    break;
            }

            return resultColor;
        }

        /// <summary>
        /// Get color by parameter investor
        /// </summary>
        /// <param name="investor">Investor parameter</param>
        /// <param name="theme">Default is DARK</param>
        /// <returns>Color</returns>
        public static System.Drawing.Color GetColorByInvestor(string investor, COLOR_MODE theme = COLOR_MODE.COLOR_DARK)
        {
            System.Drawing.Color resultColor = System.Drawing.ColorTranslator.FromHtml(TraderVersion.Code.Config.AppConfig.ConfigColor.BasicText);

            // Only the exact codes D and F are coloured. Any other code keeps BasicText, including
            // a null string, which a C# string switch sends to default.
            switch (investor)
            {

                case "D":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.InvDomestic);
                    break;
                case "F":
                    resultColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.InvForeign);
                    break;
                default:
                    break;

            }

            return resultColor;
        }


        
        /// <summary>
        /// Getting Color Grid backgorund based on parameter mode color 
        /// </summary>
        /// <param name="theme">Default is DARK</param>
        /// <returns>Color</returns>
        public static System.Drawing.Color GetColorGridBG(COLOR_MODE theme = COLOR_MODE.COLOR_DARK)
        {
            // The same Transparent value is returned for every theme.
            return System.Drawing.Color.Transparent;
        }


        /// <summary>
        /// Getting Color order based on input order bs type (read from database)
        /// </summary>
        /// <param name="bstype">BS Type</param>
        /// <returns>Color</returns>
        public static System.Drawing.Color GetColorBSType(string bstype)
        {
            // Upper-case B and S and lower-case b and o map to buy and sell, and '-' gives
            // BasicText. Anything else, including lower-case s, gives Transparent.
            switch (bstype)
            {
                case "B":
                    return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy);
                case "S":
                    return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell);
                case "b":
                    return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy);
                case "o":
                    return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell);
                case "-":
                    return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.BasicText);
                default:
                    return System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// Integer form of the same mapping: 1 and 3 are buy, 2 and 4 are sell, 0 gives BasicText
        /// and any other number gives Transparent. These 1 to 4 codes are the ones
        /// GetBidOfferOrderTypeString names Bid, Offer, Cancel/Amend Bid and Cancel/Amend Offer.
        /// </summary>
        public static System.Drawing.Color GetColorBSType(int bstype)
        {
            switch (bstype)
            {
                case 1:
                    return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy);
                case 2:
                    return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell);
                case 3:
                    return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy);
                case 4:
                    return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell);
                case 0:
                    return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.BasicText);
                default:
                    return System.Drawing.Color.Transparent;
            }
        }


        /// <summary>
        /// Getting Color order based on String OrderStatus (read from database)
        /// side:
        /// 1: bid
        /// 2: offer
        /// </summary>
        /// <param name="orderStatus">Order Status</param>
        /// <param name="side">Side of order, 1: bid, 2: offer</param>
        /// <param name="qtyShareMatch">Quantity of matchShare</param>
        /// <returns>Color</returns>
        public static System.Drawing.Color GetColorOrderStatus(string orderStatus, int side, long qtyShareMatch)
        {
            // Status codes are compared as exact strings, and an unlisted code or a null string
            // reaches default and gets COLOR_ERROR. The colours come either from fixed
            // ColorConst.StatusOrderColor values or from HTML strings in
            // AppConfig.ConfigColorOrderStatus, which are parsed on every call.
            switch (orderStatus)
            {
                // Status 5 is coloured by side only when some shares have matched: with
                // qtyShareMatch above zero, side 1 gives PartAmendBuy, side 2 PartAmendSell and
                // any other side Amend. A matched quantity of zero or less always gives Amend.
                case "5":
                    if (qtyShareMatch > 0L)
                    {
                        switch (side)
                        {
                            case 1:
                                return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.PartAmendBuy);
                            case 2:
                                return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.PartAmendSell);
                            default:
                                return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.Amend);
                        }
                    }
                    else
                    {
                        return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.Amend);
                    }
                case "11":
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_APPROVED;
                case "18":
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_WAITAMEND;
                case "16":
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_WAIT;
                case "17":
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_WAITWITHDRAWN;
                case "7":
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_CLOSE;
                // Status 2 depends on side alone, not on qtyShareMatch: side 1 gives MatchBuy,
                // side 2 MatchSell and any other side the fixed COLOR_DONE.
                case "2":
                    switch (side)
                    {
                        case 1:
                            return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.MatchBuy);
                        case 2:
                            return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.MatchSell);
                        default:
                            return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_DONE;

                    }
                case "10":
                    return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.NeedApprove);
                case "0":
                    return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.Open);
                // Status 1 follows the same side rule with the part-match colours, and other sides
                // also fall back to COLOR_DONE.
                case "1":
                    switch (side)
                    {
                        case 1:
                            return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.PartMatchBuy);
                        case 2:
                            return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.PartMatchSell);
                        default:
                            return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_DONE;

                    }

                case "6":
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_PENDING;
                case "8":
                    return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.Reject);
                case "12":
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_SPLIT;
                // Statuses 16, 20, 21 and 22 share COLOR_WAIT; 15 and 18 share COLOR_WAITAMEND; 14
                // and 17 share COLOR_WAITWITHDRAWN.
                case "20":
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_WAIT;
                case "21":
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_WAIT;
                case "22":
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_WAIT;
                case "15":
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_WAITAMEND;
                case "13":
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_WAITOPEN;
                case "14":
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_WAITWITHDRAWN;
                // Status 4 mirrors status 5 with the withdraw colours. Example: side 2 with
                // qtyShareMatch 100 gives PartWithdrawSell, while the same side with 0 matched
                // gives Withdraw.
                case "4":
                    if (qtyShareMatch > 0L)
                    {
                        switch (side)
                        {
                            case 1:
                                return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.PartWithdrawBuy);
                            case 2:
                                return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.PartWithdrawSell);
                            default:
                                return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.Withdraw);
                        }
                    }
                    else
                    {
                        return System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColorOrderStatus.Withdraw);
                    }
                default:
                    return TraderVersion.Code.Consts.ColorConst.StatusOrderColor.COLOR_ERROR;
            }
        }


    }

    /// <summary>
    /// Dark palette read by ApplyColorToControls; the fields are static readonly rather than const
    /// because Color is a struct and cannot be a C# constant.
    /// </summary>
    public class ColorModeDark
    {
        public static readonly System.Drawing.Color CLR_GENERIC_BACKGROUND = System.Drawing.Color.Black;
        public static readonly System.Drawing.Color CLR_GENERIC_TEXT = System.Drawing.Color.White;

        public static readonly System.Drawing.Color CLR_FORM_BACKGROUND = System.Drawing.Color.Black;
        public static readonly System.Drawing.Color CLR_FORM_TEXT = System.Drawing.Color.White;

        public static readonly System.Drawing.Color CLR_LABEL_BACKGROUND = System.Drawing.Color.Transparent;
        public static readonly System.Drawing.Color CLR_LABEL_TEXT = System.Drawing.Color.Lime;

        public static readonly System.Drawing.Color CLR_TEXTBOX_BACKGROUND = System.Drawing.Color.White;
        public static readonly System.Drawing.Color CLR_TEXTBOX_TEXT = System.Drawing.Color.Black;

        public static readonly System.Drawing.Color CLR_COMBOBOX_BACKGROUND = System.Drawing.Color.White;
        public static readonly System.Drawing.Color CLR_COMBOBOX_TEXT = System.Drawing.Color.Black;

        public static readonly System.Drawing.Color CLR_GRIDVIEW_BACKGROUND = System.Drawing.Color.Black;
        public static readonly System.Drawing.Color CLR_GRIDVIEW_TEXT = System.Drawing.Color.White;
        /// <summary>
        /// Header text is Black here and in the light palette; ApplyColorToControls inverts it to
        /// get a white header background.
        /// </summary>
        public static readonly System.Drawing.Color CLR_GRIDVIEW_HEADERTEXT = System.Drawing.Color.Black;
    }

    /// <summary>
    /// Light palette with the same field names as ColorModeDark, so the two switch blocks in
    /// ApplyColorToControls read them field for field.
    /// </summary>
    public class ColorModeLight
    {
        public static readonly System.Drawing.Color CLR_GENERIC_BACKGROUND = System.Drawing.Color.White;
        public static readonly System.Drawing.Color CLR_GENERIC_TEXT = System.Drawing.Color.Black;

        public static readonly System.Drawing.Color CLR_FORM_BACKGROUND = System.Drawing.Color.LightGray;
        public static readonly System.Drawing.Color CLR_FORM_TEXT = System.Drawing.Color.Black;

        public static readonly System.Drawing.Color CLR_LABEL_BACKGROUND = System.Drawing.Color.Transparent;
        public static readonly System.Drawing.Color CLR_LABEL_TEXT = System.Drawing.Color.Black;

        public static readonly System.Drawing.Color CLR_TEXTBOX_BACKGROUND = System.Drawing.Color.White;
        public static readonly System.Drawing.Color CLR_TEXTBOX_TEXT = System.Drawing.Color.Black;

        public static readonly System.Drawing.Color CLR_COMBOBOX_BACKGROUND = System.Drawing.Color.White;
        public static readonly System.Drawing.Color CLR_COMBOBOX_TEXT = System.Drawing.Color.Black;

        public static readonly System.Drawing.Color CLR_GRIDVIEW_BACKGROUND = System.Drawing.Color.White;
        public static readonly System.Drawing.Color CLR_GRIDVIEW_TEXT = System.Drawing.Color.Black;
        public static readonly System.Drawing.Color CLR_GRIDVIEW_HEADERTEXT = System.Drawing.Color.Black;
    }
}

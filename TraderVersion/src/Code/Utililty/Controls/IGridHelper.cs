/*
 * Updates iGrid cells and rows as live values arrive. It writes a new number into a cell, flashes
 * the cell's background when the value changed, and colours text by price direction, buy/sell
 * side, order status, stock, broker or investor. The value-setting methods read the old cell value
 * before overwriting it. They then hand foreground colouring to the Positive/Negative colour
 * methods, chosen by CELLSTYLE_FORECOLOR_TYPE. Colours come from AppConfig.ConfigColor HTML
 * strings, parsed on every call, or from ControlsColor and ColorConst. ClearHighLight repaints
 * every cell with the theme background, which removes flashes set here.
 */
using System;
using EvteRio.Windows.iGridLib;
using System.Drawing;
using TraderVersion.Code.Config;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Utililty.Helper;


namespace TraderVersion.Code.Utililty.Controls
{
    public class IGridHelper
    {
        /// <summary>
        /// Adds a column; a format string also aligns the column's cells to the right.
        /// </summary>
        public static void AddCol(iGrid grid, string key, string text, int width, string format)
        {
            iGColPattern col = new iGColPattern();
            col.Key = key;
            col.Text = text;
            col.Width = width;
            if (format != null)
            {
                col.CellStyle.FormatString = format;
                col.CellStyle.TextAlign = iGContentAlignment.MiddleRight;
            }
            grid.Cols.Add(col);
        }

        /// <summary>
        /// Set cell value and flip background color by up/down change
        /// </summary>
        /// <param name="cellIGV"></param>
        /// <param name="newVal"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool SetCellValueAndBackColorUpDown(iGCell cellIGV, double newVal, ControlsColor.CELLSTYLE_FORECOLOR_TYPE type = ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NEUTRAL)
        {

            // The old value must be read before the assignment below, because the comparison is
            // between what the cell showed and newVal. An old value of 0 counts as no previous
            // value and never flashes. For example, 10.0 to 10.5 paints CellFlip_UP and 10.5 to
            // 10.0 paints CellFlip_DOWN, while an equal value leaves the background alone and
            // returns false.
            bool success = false;
            if (cellIGV != null && cellIGV.Value != null)
            {
                double compareVal = AppUtil.ToDouble(cellIGV.Value);
                if (compareVal != 0)
                {
                    if (compareVal < newVal)
                    {
                        cellIGV.BackColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip_UP);
                        success = true;
                    }
                    else if (compareVal > newVal)
                    {
                        cellIGV.BackColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip_DOWN);
                        success = true;
                    }
                }
            }
            // excute 
            cellIGV.Value = newVal;

            //checkt type cell color
            switch (type)
            {
                // POSITIVE colours the text by the sign of newVal itself: 0.3 gets PriceUp, -0.3
                // gets PriceDown and 0 gets PriceNoChange.
                case ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVE:
                    SetIGVCellPositiveColor(cellIGV, newVal);
                    break;
                case ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NEGATIVE:
                    SetIGVCellNegativeColor(cellIGV, newVal);
                    break;
                // NEUTRAL, and any other type, leaves the foreground untouched.
                default:
                    //Nothing
                    break;


            }
            return success;
        }

        /// <summary>
        /// Set cell value and flip background color when the value changes
        /// </summary>
        /// <param name="cellIGV"></param>
        /// <param name="compareVal"></param>
        /// <param name="newVal"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool SetCellValueAndBackColor(iGCell cellIGV, double compareVal, double newVal, ControlsColor.CELLSTYLE_FORECOLOR_TYPE type = ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NEUTRAL)
        {

            // Unlike the UpDown variant, the flash uses the single CellFlip colour whatever the
            // direction. The text colour instead comes from comparing compareVal with newVal: a
            // reference of 10 and a new value of 10.5 gives PriceUp under POSITIVE and PriceDown
            // under NEGATIVE.
            bool success = false;
            if (cellIGV != null && cellIGV.Value != null)
            {
                double oldVal = AppUtil.ToDouble(cellIGV.Value);
                if (oldVal != 0 && oldVal != newVal)
                {
                    cellIGV.BackColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
                    success = true;
                }
            }
            // excute 
            cellIGV.Value = newVal;

            //checkt type cell color
            switch (type)
            {
                case ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVE:
                    SetIGVCellPositiveColor(cellIGV, compareVal, newVal);
                    break;
                case ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NEGATIVE:
                    SetIGVCellNegativeColor(cellIGV, compareVal, newVal);
                    break;
                default:
                    //Nothing
                    break;


            }
            return success;
        }

        /// <summary>
        /// Same flash rule as the overload above, but the text colour follows the sign of newVal
        /// rather than a reference value.
        /// </summary>
        public static bool SetCellValueAndBackColor(iGCell cellIGV, double newVal, ControlsColor.CELLSTYLE_FORECOLOR_TYPE type = ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NEUTRAL)
        {

            bool success = false;
            if (cellIGV != null && cellIGV.Value != null)
            {
                double oldVal = AppUtil.ToDouble(cellIGV.Value);
                if (oldVal != 0 && oldVal != newVal)
                {
                    cellIGV.BackColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
                    success = true;
                }
            }
            // excute 
            cellIGV.Value = newVal;

            //checkt type cell color
            switch (type)
            {
                case ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVE:
                    SetIGVCellPositiveColor(cellIGV, newVal);
                    break;
                case ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NEGATIVE:
                    SetIGVCellNegativeColor(cellIGV, newVal);
                    break;
                default:
                    //Nothing
                    break;


            }
            return success;
        }

        /// <summary>
        /// Flashes the background only when the new text differs from a non-empty current value,
        /// and returns true in that case. The cell's value itself is not changed here.
        /// </summary>
        public static bool SetCellValueStringFlip(iGCell cellIGV, string newVal)
        {

            bool success = false;
            if (cellIGV != null && cellIGV.Value != null)
            {
                string oldVal = cellIGV.Value.ToString();
                if (oldVal != "" && oldVal != newVal)
                {
                    cellIGV.BackColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
                    success = true;
                }
            }

            return success;
        }

        /// <summary>
        /// Colours are parsed from configuration on each call. If parsing or the assignment throws,
        /// including for a null cell, the exception is swallowed, the foreground stays as it was
        /// and false is returned.
        /// </summary>
        public static bool SetIGVCellPositiveColor(iGCell cellIGV, double dValue)
        {
            bool success = false;
            try
            {

                Color riseColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceUp);
                Color same = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceNoChange);
                Color fallColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceDown);

                if (dValue > 0)
                {
                    cellIGV.ForeColor = riseColor;
                }
                else if (dValue < 0)
                {
                    cellIGV.ForeColor = fallColor;
                }
                else
                {
                    cellIGV.ForeColor = same; // Default color 
                }

                success = true;
            }
            catch (Exception)
            {
            }
            return success;

        }

        public static bool SetIGVCellPositiveColor(iGCell cellIGV, double compareValue, double dValue)
        {
            bool success = false;
            try
            {

                Color riseColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceUp);
                Color same = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceNoChange);
                Color fallColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceDown);

                // Ties are checked explicitly, so every ordinary pair hits a branch. With NaN in
                // either argument no branch matches, so the colour is left unchanged while true is
                // still returned.
                if (compareValue < dValue)
                {
                    cellIGV.ForeColor = riseColor;
                }
                else if (compareValue > dValue)
                {
                    cellIGV.ForeColor = fallColor;
                }
                else if (compareValue == dValue)
                {
                    cellIGV.ForeColor = same; // Default color 
                }
                success = true;
            }
            catch (Exception)
            {
            }
            return success;

        }
        /// <summary>
        /// Mirror of SetIGVCellPositiveColor: the local names are reused, but a value above zero
        /// gets PriceDown and one below zero gets PriceUp. Zero still gets PriceNoChange.
        /// </summary>
        public static bool SetIGVCellNegativeColor(iGCell cellIGV, double dValue)
        {
            bool success = false;
            try
            {

                Color riseColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceDown);
                Color same = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceNoChange);
                Color fallColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceUp);

                if (dValue > 0)
                {
                    cellIGV.ForeColor = riseColor;
                }
                else if (dValue < 0)
                {
                    cellIGV.ForeColor = fallColor;
                }
                else
                {
                    cellIGV.ForeColor = same; // Default color 
                }

                success = true;
            }
            catch (Exception)
            {
            }
            return success;

        }

        /// <summary>
        /// Inverted like the single-value form: a value above compareValue gets PriceDown and a
        /// value below it gets PriceUp.
        /// </summary>
        public static bool SetIGVCellNegativeColor(iGCell cellIGV, double compareValue, double dValue)
        {
            bool success = false;
            try
            {

                Color riseColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceDown);
                Color same = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceNoChange);
                Color fallColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceUp);

                if (compareValue < dValue)
                {
                    cellIGV.ForeColor = riseColor;
                }
                else if (compareValue > dValue)
                {
                    cellIGV.ForeColor = fallColor;
                }
                else if (compareValue == dValue)
                {
                    cellIGV.ForeColor = same; // Default color 
                }
                success = true;
            }
            catch (Exception)
            {
            }
            return success;

        }

        /// <summary>
        /// Colours by a direction sign string: exactly "+" gives PriceUp, exactly "-" gives
        /// PriceDown, and anything else, including "" or " +", gives PriceNoChange. A null string
        /// throws inside the try, so the colour stays as it was and false is returned.
        /// </summary>
        public static bool SetIGVCellSymbolColor(iGCell cellIGV, string dValue)
        {
            bool success = false;
            try
            {
                Color riseColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceUp);
                Color same = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceNoChange);
                Color fallColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.PriceDown);

                if (dValue.Equals("+"))
                {
                    cellIGV.ForeColor = riseColor;
                }
                else if (dValue.Equals("-"))
                {
                    cellIGV.ForeColor = fallColor;
                }
                else
                {
                    cellIGV.ForeColor = same; // Default color 
                }

                success = true;
            }
            catch (Exception)
            {
            }
            return success;

        }

        /// <summary>
        /// Sets the foreground on the column's CellStyle rather than on individual cells. Any
        /// exception is swallowed.
        /// </summary>
        public static bool ApplyColorToIGVColumn(iGCol columnStyle, Color color)
        {
            bool success = false;
            try
            {
                columnStyle.CellStyle.ForeColor = color;
                success = true;
            }
            catch (Exception)
            {
            }
            return success;

        }
        #region Style by code
        /// <summary>
        /// ControlsColor looks up the colour for the code and theme. Any exception from the lookup
        /// or the assignment is swallowed and the cell keeps its colour.
        /// </summary>
        public static bool SetIGVCellStyleByStock(iGCell cellStyle, String stockCode, ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.COLOR_DARK)
        {
            bool success = false;
            try
            {
                cellStyle.ForeColor = ControlsColor.GetColorByStock(stockCode, theme); 
                success = true;
            }
            catch (Exception)
            {
            }
            return success;

        }

        /// <summary>
        /// Same pattern as SetIGVCellStyleByStock, keyed by broker code.
        /// </summary>
        public static bool SetIGVCellStyleByBroker(iGCell cellStyle, String brokerCode, ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.COLOR_DARK)
        {

            bool success = false;
            try
            {
                cellStyle.ForeColor = ControlsColor.GetColorByBroker(brokerCode, theme); 
                success = true;
            }
            catch (Exception)
            {
            }
            return success;

        }

        /// <summary>
        /// Same pattern as SetIGVCellStyleByStock, keyed by investor.
        /// </summary>
        public static bool SetIGVCellStyleByInvestor(iGCell cellStyle, String investor, ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.COLOR_DARK)
        {

            bool success = false;
            try
            {
                cellStyle.ForeColor = ControlsColor.GetColorByInvestor(investor, theme);
                success = true;
            }
            catch (Exception)
            {
            }
            return success;

        }
        #endregion

        /// <summary>
        /// When flipBG is set, the cell flashes CellFlip only if its current value differs from
        /// ConverterHelper.ConvertToBSType(bstype). The value is then replaced by that text and the
        /// foreground by ControlsColor.GetColorBSType(bstype). Exceptions from any step are
        /// swallowed.
        /// </summary>
        public static bool SetIGVCellValueAndColorBSType(iGCell cell, string bstype, bool flipBG = false)
        {
            bool success = false;
            try
            {
                if (cell != null && cell.Value != null)
                {
                    if (flipBG)
                    {
                        if (!cell.Value.Equals(ConverterHelper.ConvertToBSType(bstype)))
                        {
                            cell.BackColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
                            success = true;
                        }
                    }
                }
                cell.Value = ConverterHelper.ConvertToBSType(bstype);
                cell.ForeColor = ControlsColor.GetColorBSType(bstype);
            }
            catch (Exception)
            {

            }
            return success;
        }
        public static void ClearHighLight( iGrid grid, ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.COLOR_DARK)
        {
            // Visits every cell of every row, so the work grows with the number of rows and
            // columns.
            foreach (iGRow row in grid.Rows)
            {
                foreach (iGCell cell in row.Cells)
                {
                    cell.BackColor = ControlsColor.GetColorGridBG(theme);
                }
            }
        }
        public static void SetRowForeColorByBSType(iGRow row, int bstype)
        {
            // Only the value 1 counts as buy; every other value, such as 0, 2 or -1, gets the sell
            // colour.
            if (bstype.Equals(1))
            {
                row.CellStyle.ForeColor = ColorConst.ROW_SIDE_BUY_COLOR;
                return;
            }
            
            row.CellStyle.ForeColor = ColorConst.ROW_SIDE_SELL_COLOR;
        }
        public static void SetRowForeColorByOrderStatus(iGRow row, string orderStatus, int side, long qtyShareMatch)
        {
            // The row's text colour is whatever ControlsColor.GetColorOrderStatus returns for this
            // status, side and matched quantity.
            row.CellStyle.ForeColor = ControlsColor.GetColorOrderStatus(orderStatus, side, qtyShareMatch);
        }
    }
}

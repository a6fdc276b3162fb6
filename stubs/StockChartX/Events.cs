// Stand-in for the event argument classes and delegates of the StockChartX ActiveX wrapper (AxSTOCKCHARTXLib).
using STOCKCHARTXLib;

namespace AxSTOCKCHARTXLib
{
    public delegate void _DStockChartXEvents_SelectSeriesEventHandler(object sender, _DStockChartXEvents_SelectSeriesEvent e);
    public delegate void _DStockChartXEvents_MouseMoveEventHandler(object sender, _DStockChartXEvents_MouseMoveEvent e);
    public delegate void _DStockChartXEvents_PaintEventHandler(object sender, _DStockChartXEvents_PaintEvent e);
    public delegate void _DStockChartXEvents_ItemRightClickEventHandler(object sender, _DStockChartXEvents_ItemRightClickEvent e);
    public delegate void _DStockChartXEvents_ItemLeftClickEventHandler(object sender, _DStockChartXEvents_ItemLeftClickEvent e);
    public delegate void _DStockChartXEvents_OnKeyUpEventHandler(object sender, _DStockChartXEvents_OnKeyUpEvent e);
    public delegate void _DStockChartXEvents_EnumSeriesEventHandler(object sender, _DStockChartXEvents_EnumSeriesEvent e);
    public delegate void _DStockChartXEvents_TrendLinePenetrationEventHandler(object sender, _DStockChartXEvents_TrendLinePenetrationEvent e);

    public class _DStockChartXEvents_SelectSeriesEvent
    {
        public string name;

        public _DStockChartXEvents_SelectSeriesEvent(string name)
        {
            this.name = name;
        }
    }

    /// <summary>record is the record under the mouse (1 to RecordCount), 0 outside the records.</summary>
    public class _DStockChartXEvents_MouseMoveEvent
    {
        public int x;
        public int y;
        public int record;

        public _DStockChartXEvents_MouseMoveEvent(int x, int y, int record)
        {
            this.x = x;
            this.y = y;
            this.record = record;
        }
    }

    public class _DStockChartXEvents_PaintEvent
    {
        public int panel;

        public _DStockChartXEvents_PaintEvent(int panel)
        {
            this.panel = panel;
        }
    }

    public class _DStockChartXEvents_ItemRightClickEvent
    {
        public ObjectType objectType;
        public string name;

        public _DStockChartXEvents_ItemRightClickEvent(ObjectType objectType, string name)
        {
            this.objectType = objectType;
            this.name = name;
        }
    }

    public class _DStockChartXEvents_ItemLeftClickEvent
    {
        public ObjectType objectType;
        public string name;

        public _DStockChartXEvents_ItemLeftClickEvent(ObjectType objectType, string name)
        {
            this.objectType = objectType;
            this.name = name;
        }
    }

    /// <summary>nChar is the key code (46 for Delete).</summary>
    public class _DStockChartXEvents_OnKeyUpEvent
    {
        public int nChar;

        public _DStockChartXEvents_OnKeyUpEvent(int nChar)
        {
            this.nChar = nChar;
        }
    }

    public class _DStockChartXEvents_EnumSeriesEvent
    {
        public string name;
        public int panel;

        public _DStockChartXEvents_EnumSeriesEvent(string name, int panel)
        {
            this.name = name;
            this.panel = panel;
        }
    }

    /// <summary>direction is 1 when a series crosses the line upwards and -1 when it crosses downwards.</summary>
    public class _DStockChartXEvents_TrendLinePenetrationEvent
    {
        public string trendLineName;
        public int direction;

        public _DStockChartXEvents_TrendLinePenetrationEvent(string trendLineName, int direction)
        {
            this.trendLineName = trendLineName;
            this.direction = direction;
        }
    }
}

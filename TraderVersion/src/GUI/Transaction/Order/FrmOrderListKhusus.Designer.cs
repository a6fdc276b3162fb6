namespace TraderVersion.GUI.Transaction.Order {
	partial class FrmOrderListKhusus {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern1 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern2 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern3 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern4 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern5 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern6 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern7 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern8 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern9 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern10 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern11 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern12 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern13 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern14 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern15 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern16 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern17 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern18 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern19 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern20 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern21 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern22 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern23 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern24 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern25 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern26 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern27 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern28 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern29 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern30 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern31 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern32 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern33 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern34 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern35 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern36 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern37 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern38 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern39 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern40 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern41 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern42 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern43 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern44 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern45 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern46 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern47 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern48 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern49 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern50 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern51 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern52 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern53 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern54 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern55 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern56 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern57 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern58 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern59 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern60 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern61 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern62 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern63 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern64 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern65 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern66 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern67 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern68 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern69 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern70 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern71 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern72 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern73 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern74 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern75 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern76 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
			EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
			EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern3 = new EvteRio.Windows.iGridLib.iGRowPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern1 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern2 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern3 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern4 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern5 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern6 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern7 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern8 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern9 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern10 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern11 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern12 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern13 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern14 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern15 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern16 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern17 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern18 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern19 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern20 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern21 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern22 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern23 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern24 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern25 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern26 = new EvteRio.Windows.iGridLib.iGCellPattern();
			EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern27 = new EvteRio.Windows.iGridLib.iGCellPattern();
			this.gridOrderListCol0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol4CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol4ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol5CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol5ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol6CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol6ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol7CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol7ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol8CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol8ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol9CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol9ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol10CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol10ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol11CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol11ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol12CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol12ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol63CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol63ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol13CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol13ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol14CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol14ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol67CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol67ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol15CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol15ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol16CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol16ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol18CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol18ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol19CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol19ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol20CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol20ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol21CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol21ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol22CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol22ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol23CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol23ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol24CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol24ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol25CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol25ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol26CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol26ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol28CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol28ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol27CellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol27ColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol28CellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol28ColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol29CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol29ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol30CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol30ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol31CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol31ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol32CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol32ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol33CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol33ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol34CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol34ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol35CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol35ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol36CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol36ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol37CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol37ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol38CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol38ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol39CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol39ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol40CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol40ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol41CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol41ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol42CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol42ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol43CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol43ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol44CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol44ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol45CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol45ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol46CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol46ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol47CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol47ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol48CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol48ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol49CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol49ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol50CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol50ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol51CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol51ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol52CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol52ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol53CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol53ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol54CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol54ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol55CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol55ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol56CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol56ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol57CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol57ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol58CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol58ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol59CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol59ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol61CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol61ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol61CellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol61ColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol62CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol62ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol64CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol64ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol65CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol65ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderListCol66CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderListCol66ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderSummaryCol0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderSummaryCol0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderSummaryCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderSummaryCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderSummaryCol2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderSummaryCol2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderSummaryCol3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderSummaryCol3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderSummaryCol4CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderSummaryCol4ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.gridOrderSummaryCol5CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.gridOrderSummaryCol5ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.scOrderList = new System.Windows.Forms.SplitContainer();
			this.gridOrderList = new EvteRio.Windows.iGridLib.iGrid();
			this.ctxMenuOrderList = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.amendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.withdrawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.splitOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.singleOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.manyOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.checkAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.unCheckAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.resetFilterAltEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.gridLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.defaultLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gridOrderSummary = new EvteRio.Windows.iGridLib.iGrid();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.chkAutoScroll = new System.Windows.Forms.CheckBox();
			this.timerUpdate = new System.Windows.Forms.Timer(this.components);
			this.lblFilter = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.scOrderList)).BeginInit();
			this.scOrderList.Panel1.SuspendLayout();
			this.scOrderList.Panel2.SuspendLayout();
			this.scOrderList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridOrderList)).BeginInit();
			this.ctxMenuOrderList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridOrderSummary)).BeginInit();
			this.SuspendLayout();
			// 
			// cell styles
			// 
			this.gridOrderListCol0CellStyle.Type = EvteRio.Windows.iGridLib.iGCellType.Check;
			this.gridOrderListCol1CellStyle.ValueType = typeof(string);
			this.gridOrderListCol2CellStyle.ValueType = typeof(string);
			this.gridOrderListCol3CellStyle.ValueType = typeof(string);
			this.gridOrderListCol4CellStyle.ValueType = typeof(string);
			this.gridOrderListCol5CellStyle.ValueType = typeof(string);
			this.gridOrderListCol6CellStyle.ValueType = typeof(string);
			this.gridOrderListCol7CellStyle.ValueType = typeof(string);
			this.gridOrderListCol8CellStyle.ValueType = typeof(double);
			this.gridOrderListCol10CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
			this.gridOrderListCol11CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
			this.gridOrderListCol12CellStyle.ValueType = typeof(string);
			this.gridOrderListCol63CellStyle.ValueType = typeof(string);
			this.gridOrderListCol13CellStyle.ValueType = typeof(string);
			this.gridOrderListCol14CellStyle.ValueType = typeof(string);
			this.gridOrderListCol15CellStyle.ValueType = typeof(string);
			this.gridOrderListCol22CellStyle.ValueType = typeof(string);
			this.gridOrderListCol23CellStyle.ValueType = typeof(string);
			this.gridOrderListCol24CellStyle.ValueType = typeof(string);
			this.gridOrderListCol25CellStyle.ValueType = typeof(string);
			this.gridOrderListCol26CellStyle.ValueType = typeof(string);
			this.gridOrderListCol28CellStyle.ValueType = typeof(string);
			this.gridOrderListCol27CellStyle1.ValueType = typeof(string);
			this.gridOrderListCol28CellStyle1.ValueType = typeof(string);
			this.gridOrderListCol29CellStyle.ValueType = typeof(string);
			this.gridOrderListCol30CellStyle.ValueType = typeof(string);
			this.gridOrderListCol31CellStyle.ValueType = typeof(string);
			this.gridOrderListCol32CellStyle.ValueType = typeof(string);
			this.gridOrderListCol33CellStyle.ValueType = typeof(string);
			this.gridOrderListCol34CellStyle.ValueType = typeof(string);
			this.gridOrderListCol36CellStyle.ValueType = typeof(string);
			this.gridOrderListCol37CellStyle.ValueType = typeof(string);
			this.gridOrderListCol38CellStyle.ValueType = typeof(string);
			this.gridOrderListCol39CellStyle.ValueType = typeof(string);
			this.gridOrderListCol41CellStyle.ValueType = typeof(string);
			this.gridOrderListCol44CellStyle.ValueType = typeof(string);
			this.gridOrderListCol45CellStyle.ValueType = typeof(string);
			this.gridOrderListCol46CellStyle.ValueType = typeof(string);
			this.gridOrderListCol48CellStyle.ValueType = typeof(string);
			this.gridOrderListCol49CellStyle.ValueType = typeof(string);
			this.gridOrderListCol53CellStyle.ValueType = typeof(string);
			this.gridOrderListCol54CellStyle.ValueType = typeof(string);
			this.gridOrderListCol55CellStyle.ValueType = typeof(string);
			this.gridOrderListCol56CellStyle.ValueType = typeof(string);
			this.gridOrderListCol57CellStyle.ValueType = typeof(string);
			this.gridOrderListCol58CellStyle.ValueType = typeof(string);
			this.gridOrderListCol59CellStyle.ValueType = typeof(string);
			this.gridOrderSummaryCol1CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
			this.gridOrderSummaryCol1CellStyle.ValueType = typeof(decimal);
			this.gridOrderSummaryCol3CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
			this.gridOrderSummaryCol3CellStyle.ValueType = typeof(decimal);
			this.gridOrderSummaryCol5CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
			this.gridOrderSummaryCol5CellStyle.ValueType = typeof(decimal);
			// 
			// scOrderList
			// 
			this.scOrderList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.scOrderList.Location = new System.Drawing.Point(-2, 34);
			this.scOrderList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.scOrderList.Name = "scOrderList";
			this.scOrderList.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// scOrderList.Panel1
			// 
			this.scOrderList.Panel1.Controls.Add(this.gridOrderList);
			// 
			// scOrderList.Panel2
			// 
			this.scOrderList.Panel2.Controls.Add(this.gridOrderSummary);
			this.scOrderList.Panel2MinSize = 65;
			this.scOrderList.Size = new System.Drawing.Size(1038, 682);
			this.scOrderList.SplitterDistance = 569;
			this.scOrderList.SplitterWidth = 2;
			this.scOrderList.TabIndex = 0;
			this.scOrderList.TabStop = false;
			// 
			// gridOrderList
			// 
			iGColPattern1.AllowSizing = false;
			iGColPattern1.CellStyle = this.gridOrderListCol0CellStyle;
			iGColPattern1.ColHdrStyle = this.gridOrderListCol0ColHdrStyle;
			iGColPattern1.Key = "Check";
			iGColPattern1.MaxWidth = 24;
			iGColPattern1.MinWidth = 24;
			iGColPattern1.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
			iGColPattern1.Width = 24;
			iGColPattern2.CellStyle = this.gridOrderListCol1CellStyle;
			iGColPattern2.ColHdrStyle = this.gridOrderListCol1ColHdrStyle;
			iGColPattern2.Key = "OrderNo";
			iGColPattern2.Text = "Order#";
			iGColPattern2.Width = 72;
			iGColPattern3.CellStyle = this.gridOrderListCol2CellStyle;
			iGColPattern3.ColHdrStyle = this.gridOrderListCol2ColHdrStyle;
			iGColPattern3.Key = "JATSOrderNo";
			iGColPattern3.Text = "JATS Order#";
			iGColPattern3.Width = 91;
			iGColPattern4.CellStyle = this.gridOrderListCol3CellStyle;
			iGColPattern4.ColHdrStyle = this.gridOrderListCol3ColHdrStyle;
			iGColPattern4.IncludeInSelect = false;
			iGColPattern4.Key = "PrevJATSNo";
			iGColPattern4.Text = "PrevJATS#";
			iGColPattern4.Visible = false;
			iGColPattern4.Width = 86;
			iGColPattern5.CellStyle = this.gridOrderListCol4CellStyle;
			iGColPattern5.ColHdrStyle = this.gridOrderListCol4ColHdrStyle;
			iGColPattern5.IncludeInSelect = false;
			iGColPattern5.Key = "PrevOrderNo";
			iGColPattern5.Text = "PrevOrder#";
			iGColPattern5.Visible = false;
			iGColPattern5.Width = 76;
			iGColPattern6.CellStyle = this.gridOrderListCol5CellStyle;
			iGColPattern6.ColHdrStyle = this.gridOrderListCol5ColHdrStyle;
			iGColPattern6.Key = "Status";
			iGColPattern6.Text = "Status";
			iGColPattern6.Width = 45;
			iGColPattern7.CellStyle = this.gridOrderListCol6CellStyle;
			iGColPattern7.ColHdrStyle = this.gridOrderListCol6ColHdrStyle;
			iGColPattern7.Key = "BS";
			iGColPattern7.Text = "B/S";
			iGColPattern7.Width = 38;
			iGColPattern8.CellStyle = this.gridOrderListCol7CellStyle;
			iGColPattern8.ColHdrStyle = this.gridOrderListCol7ColHdrStyle;
			iGColPattern8.Key = "Stock";
			iGColPattern8.Text = "Stock";
			iGColPattern8.Width = 56;
			iGColPattern9.CellStyle = this.gridOrderListCol8CellStyle;
			iGColPattern9.ColHdrStyle = this.gridOrderListCol8ColHdrStyle;
			iGColPattern9.Key = "Price";
			iGColPattern9.Text = "Price";
			iGColPattern9.Width = 72;
			iGColPattern10.CellStyle = this.gridOrderListCol9CellStyle;
			iGColPattern10.ColHdrStyle = this.gridOrderListCol9ColHdrStyle;
			iGColPattern10.Key = "QtyLot";
			iGColPattern10.Text = "Qty(Lot)";
			iGColPattern10.Width = 69;
			iGColPattern11.CellStyle = this.gridOrderListCol10CellStyle;
			iGColPattern11.ColHdrStyle = this.gridOrderListCol10ColHdrStyle;
			iGColPattern11.IncludeInSelect = false;
			iGColPattern11.Key = "Volume";
			iGColPattern11.Text = "Volume(Shares)";
			iGColPattern11.Visible = false;
			iGColPattern11.Width = 94;
			iGColPattern12.CellStyle = this.gridOrderListCol11CellStyle;
			iGColPattern12.ColHdrStyle = this.gridOrderListCol11ColHdrStyle;
			iGColPattern12.Key = "Amount";
			iGColPattern12.Text = "Amount";
			iGColPattern12.Width = 56;
			iGColPattern13.CellStyle = this.gridOrderListCol12CellStyle;
			iGColPattern13.ColHdrStyle = this.gridOrderListCol12ColHdrStyle;
			iGColPattern13.IncludeInSelect = false;
			iGColPattern13.Key = "ClientName";
			iGColPattern13.Text = "ClientName";
			iGColPattern13.Visible = false;
			iGColPattern13.Width = 57;
			iGColPattern14.CellStyle = this.gridOrderListCol63CellStyle;
			iGColPattern14.ColHdrStyle = this.gridOrderListCol63ColHdrStyle;
			iGColPattern14.Key = "ClientAccountName";
			iGColPattern14.Text = "ClientAccName";
			iGColPattern15.CellStyle = this.gridOrderListCol13CellStyle;
			iGColPattern15.ColHdrStyle = this.gridOrderListCol13ColHdrStyle;
			iGColPattern15.Key = "JATSOrderTime";
			iGColPattern15.Text = "JATS Order Time";
			iGColPattern15.Width = 99;
			iGColPattern16.CellStyle = this.gridOrderListCol14CellStyle;
			iGColPattern16.ColHdrStyle = this.gridOrderListCol14ColHdrStyle;
			iGColPattern16.Key = "OrderTime";
			iGColPattern16.Text = "OrderTime";
			iGColPattern16.Width = 80;
			iGColPattern17.CellStyle = this.gridOrderListCol67CellStyle;
			iGColPattern17.ColHdrStyle = this.gridOrderListCol67ColHdrStyle;
			iGColPattern17.Key = "Haircut";
			iGColPattern17.Text = "Haircut (%)";
			iGColPattern18.CellStyle = this.gridOrderListCol15CellStyle;
			iGColPattern18.ColHdrStyle = this.gridOrderListCol15ColHdrStyle;
			iGColPattern18.Key = "Board";
			iGColPattern18.Text = "Board";
			iGColPattern18.Width = 51;
			iGColPattern19.CellStyle = this.gridOrderListCol16CellStyle;
			iGColPattern19.ColHdrStyle = this.gridOrderListCol16ColHdrStyle;
			iGColPattern19.IncludeInSelect = false;
			iGColPattern19.Key = "QtyDoneShare";
			iGColPattern19.Text = "QtyDone(Shares)";
			iGColPattern19.Width = 100;
			iGColPattern20.CellStyle = this.gridOrderListCol18CellStyle;
			iGColPattern20.ColHdrStyle = this.gridOrderListCol18ColHdrStyle;
			iGColPattern20.Key = "QtyDoneLot";
			iGColPattern20.Text = "QtyDone(Lot)";
			iGColPattern20.Width = 83;
			iGColPattern21.CellStyle = this.gridOrderListCol19CellStyle;
			iGColPattern21.ColHdrStyle = this.gridOrderListCol19ColHdrStyle;
			iGColPattern21.IncludeInSelect = false;
			iGColPattern21.Key = "OutsShare";
			iGColPattern21.Text = "Outs.(Shares)";
			iGColPattern21.Width = 84;
			iGColPattern22.CellStyle = this.gridOrderListCol20CellStyle;
			iGColPattern22.ColHdrStyle = this.gridOrderListCol20ColHdrStyle;
			iGColPattern22.IncludeInSelect = false;
			iGColPattern22.Key = "OutsLot";
			iGColPattern22.Text = "Outs.(Lot)";
			iGColPattern22.Width = 70;
			iGColPattern23.CellStyle = this.gridOrderListCol21CellStyle;
			iGColPattern23.ColHdrStyle = this.gridOrderListCol21ColHdrStyle;
			iGColPattern23.Key = "Session";
			iGColPattern23.Text = "Session";
			iGColPattern23.Width = 56;
			iGColPattern24.CellStyle = this.gridOrderListCol22CellStyle;
			iGColPattern24.ColHdrStyle = this.gridOrderListCol22ColHdrStyle;
			iGColPattern24.IncludeInSelect = false;
			iGColPattern24.Key = "Adv";
			iGColPattern24.Text = "Adv";
			iGColPattern24.Visible = false;
			iGColPattern24.Width = 41;
			iGColPattern25.CellStyle = this.gridOrderListCol23CellStyle;
			iGColPattern25.ColHdrStyle = this.gridOrderListCol23ColHdrStyle;
			iGColPattern25.IncludeInSelect = false;
			iGColPattern25.Key = "CounterParty";
			iGColPattern25.Text = "CounterParty";
			iGColPattern25.Visible = false;
			iGColPattern25.Width = 83;
			iGColPattern26.CellStyle = this.gridOrderListCol24CellStyle;
			iGColPattern26.ColHdrStyle = this.gridOrderListCol24ColHdrStyle;
			iGColPattern26.IncludeInSelect = false;
			iGColPattern26.Key = "GroupSplit";
			iGColPattern26.Text = "GroupSplit";
			iGColPattern26.Visible = false;
			iGColPattern26.Width = 74;
			iGColPattern27.CellStyle = this.gridOrderListCol25CellStyle;
			iGColPattern27.ColHdrStyle = this.gridOrderListCol25ColHdrStyle;
			iGColPattern27.IncludeInSelect = false;
			iGColPattern27.Key = "LastUpdate";
			iGColPattern27.Text = "LastUpdate";
			iGColPattern27.Visible = false;
			iGColPattern27.Width = 75;
			iGColPattern28.CellStyle = this.gridOrderListCol26CellStyle;
			iGColPattern28.ColHdrStyle = this.gridOrderListCol26ColHdrStyle;
			iGColPattern28.IncludeInSelect = false;
			iGColPattern28.Key = "Amend";
			iGColPattern28.Text = "Amend";
			iGColPattern28.Visible = false;
			iGColPattern28.Width = 61;
			iGColPattern29.CellStyle = this.gridOrderListCol28CellStyle;
			iGColPattern29.ColHdrStyle = this.gridOrderListCol28ColHdrStyle;
			iGColPattern29.IncludeInSelect = false;
			iGColPattern29.Key = "Reject";
			iGColPattern29.Text = "Reject";
			iGColPattern29.Visible = false;
			iGColPattern29.Width = 62;
			iGColPattern30.CellStyle = this.gridOrderListCol27CellStyle1;
			iGColPattern30.ColHdrStyle = this.gridOrderListCol27ColHdrStyle1;
			iGColPattern30.IncludeInSelect = false;
			iGColPattern30.Key = "Split";
			iGColPattern30.Text = "Split";
			iGColPattern30.Visible = false;
			iGColPattern30.Width = 63;
			iGColPattern31.CellStyle = this.gridOrderListCol28CellStyle1;
			iGColPattern31.ColHdrStyle = this.gridOrderListCol28ColHdrStyle1;
			iGColPattern31.IncludeInSelect = false;
			iGColPattern31.Key = "Withdraw";
			iGColPattern31.Text = "Withdraw";
			iGColPattern31.Visible = false;
			iGColPattern32.CellStyle = this.gridOrderListCol29CellStyle;
			iGColPattern32.ColHdrStyle = this.gridOrderListCol29ColHdrStyle;
			iGColPattern32.IncludeInSelect = false;
			iGColPattern32.Key = "OrderInformation";
			iGColPattern32.Text = "Order Information";
			iGColPattern32.Visible = false;
			iGColPattern32.Width = 108;
			iGColPattern33.CellStyle = this.gridOrderListCol30CellStyle;
			iGColPattern33.ColHdrStyle = this.gridOrderListCol30ColHdrStyle;
			iGColPattern33.IncludeInSelect = false;
			iGColPattern33.Key = "Matchtime";
			iGColPattern33.Text = "Match Time";
			iGColPattern33.Visible = false;
			iGColPattern33.Width = 80;
			iGColPattern34.CellStyle = this.gridOrderListCol31CellStyle;
			iGColPattern34.ColHdrStyle = this.gridOrderListCol31ColHdrStyle;
			iGColPattern34.IncludeInSelect = false;
			iGColPattern34.Key = "ExecUserName";
			iGColPattern34.Text = "Exec User Name";
			iGColPattern34.Visible = false;
			iGColPattern34.Width = 102;
			iGColPattern35.CellStyle = this.gridOrderListCol32CellStyle;
			iGColPattern35.ColHdrStyle = this.gridOrderListCol32ColHdrStyle;
			iGColPattern35.IncludeInSelect = false;
			iGColPattern35.Key = "ApproveUserNm";
			iGColPattern35.Text = "Approve UserNm";
			iGColPattern35.Visible = false;
			iGColPattern35.Width = 105;
			iGColPattern36.CellStyle = this.gridOrderListCol33CellStyle;
			iGColPattern36.ColHdrStyle = this.gridOrderListCol33ColHdrStyle;
			iGColPattern36.IncludeInSelect = false;
			iGColPattern36.Key = "TimeOpen";
			iGColPattern36.Text = "Time Open";
			iGColPattern36.Visible = false;
			iGColPattern36.Width = 80;
			iGColPattern37.CellStyle = this.gridOrderListCol34CellStyle;
			iGColPattern37.ColHdrStyle = this.gridOrderListCol34ColHdrStyle;
			iGColPattern37.IncludeInSelect = false;
			iGColPattern37.Key = "Basket";
			iGColPattern37.Text = "Basket";
			iGColPattern37.Visible = false;
			iGColPattern38.CellStyle = this.gridOrderListCol35CellStyle;
			iGColPattern38.ColHdrStyle = this.gridOrderListCol35ColHdrStyle;
			iGColPattern38.IncludeInSelect = false;
			iGColPattern38.Key = "ShortSell";
			iGColPattern38.Text = "ShortSell";
			iGColPattern38.Visible = false;
			iGColPattern39.CellStyle = this.gridOrderListCol36CellStyle;
			iGColPattern39.ColHdrStyle = this.gridOrderListCol36ColHdrStyle;
			iGColPattern39.IncludeInSelect = false;
			iGColPattern39.Key = "AmendSendTime";
			iGColPattern39.Text = "Amend Send Time";
			iGColPattern39.Visible = false;
			iGColPattern39.Width = 115;
			iGColPattern40.CellStyle = this.gridOrderListCol37CellStyle;
			iGColPattern40.ColHdrStyle = this.gridOrderListCol37ColHdrStyle;
			iGColPattern40.IncludeInSelect = false;
			iGColPattern40.Key = "AmendRecvTime";
			iGColPattern40.Text = "AmendRecvTime";
			iGColPattern40.Visible = false;
			iGColPattern40.Width = 102;
			iGColPattern41.CellStyle = this.gridOrderListCol38CellStyle;
			iGColPattern41.ColHdrStyle = this.gridOrderListCol38ColHdrStyle;
			iGColPattern41.IncludeInSelect = false;
			iGColPattern41.Key = "WithdrawSendTime";
			iGColPattern41.Text = "Withdraw Send Time";
			iGColPattern41.Visible = false;
			iGColPattern41.Width = 118;
			iGColPattern42.CellStyle = this.gridOrderListCol39CellStyle;
			iGColPattern42.ColHdrStyle = this.gridOrderListCol39ColHdrStyle;
			iGColPattern42.IncludeInSelect = false;
			iGColPattern42.Key = "WithdrawRecvTime";
			iGColPattern42.Text = "WithdrawRecvTime";
			iGColPattern42.Visible = false;
			iGColPattern42.Width = 118;
			iGColPattern43.CellStyle = this.gridOrderListCol40CellStyle;
			iGColPattern43.ColHdrStyle = this.gridOrderListCol40ColHdrStyle;
			iGColPattern43.IncludeInSelect = false;
			iGColPattern43.Key = "SplitQty";
			iGColPattern43.Text = "SplitQty";
			iGColPattern43.Visible = false;
			iGColPattern44.CellStyle = this.gridOrderListCol41CellStyle;
			iGColPattern44.ColHdrStyle = this.gridOrderListCol41ColHdrStyle;
			iGColPattern44.IncludeInSelect = false;
			iGColPattern44.Key = "SplitStatus";
			iGColPattern44.Text = "SplitStatus";
			iGColPattern44.Visible = false;
			iGColPattern45.CellStyle = this.gridOrderListCol42CellStyle;
			iGColPattern45.ColHdrStyle = this.gridOrderListCol42ColHdrStyle;
			iGColPattern45.IncludeInSelect = false;
			iGColPattern45.Key = "StockBal";
			iGColPattern45.Text = "Stock Bal.";
			iGColPattern45.Visible = false;
			iGColPattern46.CellStyle = this.gridOrderListCol43CellStyle;
			iGColPattern46.ColHdrStyle = this.gridOrderListCol43ColHdrStyle;
			iGColPattern46.IncludeInSelect = false;
			iGColPattern46.Key = "TradeLimit";
			iGColPattern46.Text = "Trd.Limit";
			iGColPattern46.Visible = false;
			iGColPattern47.CellStyle = this.gridOrderListCol44CellStyle;
			iGColPattern47.ColHdrStyle = this.gridOrderListCol44ColHdrStyle;
			iGColPattern47.IncludeInSelect = false;
			iGColPattern47.Key = "UserType";
			iGColPattern47.Text = "User Type";
			iGColPattern47.Visible = false;
			iGColPattern48.CellStyle = this.gridOrderListCol45CellStyle;
			iGColPattern48.ColHdrStyle = this.gridOrderListCol45ColHdrStyle;
			iGColPattern48.IncludeInSelect = false;
			iGColPattern48.Key = "NextJATSNo";
			iGColPattern48.Text = "Next JATS #";
			iGColPattern48.Visible = false;
			iGColPattern48.Width = 83;
			iGColPattern49.CellStyle = this.gridOrderListCol46CellStyle;
			iGColPattern49.ColHdrStyle = this.gridOrderListCol46ColHdrStyle;
			iGColPattern49.IncludeInSelect = false;
			iGColPattern49.Key = "ChildOrderNo";
			iGColPattern49.Text = "Child Order#";
			iGColPattern49.Visible = false;
			iGColPattern49.Width = 85;
			iGColPattern50.CellStyle = this.gridOrderListCol47CellStyle;
			iGColPattern50.ColHdrStyle = this.gridOrderListCol47ColHdrStyle;
			iGColPattern50.IncludeInSelect = false;
			iGColPattern50.Key = "SharePerLot";
			iGColPattern50.Text = "Share Per Lot";
			iGColPattern50.Visible = false;
			iGColPattern50.Width = 85;
			iGColPattern51.CellStyle = this.gridOrderListCol48CellStyle;
			iGColPattern51.ColHdrStyle = this.gridOrderListCol48ColHdrStyle;
			iGColPattern51.IncludeInSelect = false;
			iGColPattern51.Key = "MktType";
			iGColPattern51.Text = "MktType";
			iGColPattern51.Visible = false;
			iGColPattern52.CellStyle = this.gridOrderListCol49CellStyle;
			iGColPattern52.ColHdrStyle = this.gridOrderListCol49ColHdrStyle;
			iGColPattern52.IncludeInSelect = false;
			iGColPattern52.Key = "Curr";
			iGColPattern52.Text = "Curr";
			iGColPattern52.Visible = false;
			iGColPattern53.CellStyle = this.gridOrderListCol50CellStyle;
			iGColPattern53.ColHdrStyle = this.gridOrderListCol50ColHdrStyle;
			iGColPattern53.IncludeInSelect = false;
			iGColPattern53.Key = "PrevDoneVol";
			iGColPattern53.Text = "PrevDoneVol";
			iGColPattern53.Visible = false;
			iGColPattern53.Width = 87;
			iGColPattern54.CellStyle = this.gridOrderListCol51CellStyle;
			iGColPattern54.ColHdrStyle = this.gridOrderListCol51ColHdrStyle;
			iGColPattern54.IncludeInSelect = false;
			iGColPattern54.Key = "Liquidity";
			iGColPattern54.Text = "Liquidity";
			iGColPattern54.Visible = false;
			iGColPattern55.CellStyle = this.gridOrderListCol52CellStyle;
			iGColPattern55.ColHdrStyle = this.gridOrderListCol52ColHdrStyle;
			iGColPattern55.IncludeInSelect = false;
			iGColPattern55.Key = "CurrRatio";
			iGColPattern55.Text = "Curr Ratio";
			iGColPattern55.Visible = false;
			iGColPattern56.CellStyle = this.gridOrderListCol53CellStyle;
			iGColPattern56.ColHdrStyle = this.gridOrderListCol53ColHdrStyle;
			iGColPattern56.IncludeInSelect = false;
			iGColPattern56.Key = "OfficeID";
			iGColPattern56.Text = "OfficeID";
			iGColPattern56.Visible = false;
			iGColPattern57.CellStyle = this.gridOrderListCol54CellStyle;
			iGColPattern57.ColHdrStyle = this.gridOrderListCol54ColHdrStyle;
			iGColPattern57.IncludeInSelect = false;
			iGColPattern57.Key = "DealerID";
			iGColPattern57.Text = "DealerID";
			iGColPattern57.Visible = false;
			iGColPattern58.CellStyle = this.gridOrderListCol55CellStyle;
			iGColPattern58.ColHdrStyle = this.gridOrderListCol55ColHdrStyle;
			iGColPattern58.IncludeInSelect = false;
			iGColPattern58.Key = "ControllerID";
			iGColPattern58.Text = "ControllerID";
			iGColPattern58.Visible = false;
			iGColPattern58.Width = 79;
			iGColPattern59.CellStyle = this.gridOrderListCol56CellStyle;
			iGColPattern59.ColHdrStyle = this.gridOrderListCol56ColHdrStyle;
			iGColPattern59.IncludeInSelect = false;
			iGColPattern59.Key = "SendingTime";
			iGColPattern59.Text = "Sending Time";
			iGColPattern59.Visible = false;
			iGColPattern59.Width = 87;
			iGColPattern60.CellStyle = this.gridOrderListCol57CellStyle;
			iGColPattern60.ColHdrStyle = this.gridOrderListCol57ColHdrStyle;
			iGColPattern60.IncludeInSelect = false;
			iGColPattern60.Key = "InputBy";
			iGColPattern60.Text = "Input By";
			iGColPattern60.Visible = false;
			iGColPattern61.CellStyle = this.gridOrderListCol58CellStyle;
			iGColPattern61.ColHdrStyle = this.gridOrderListCol58ColHdrStyle;
			iGColPattern61.Key = "Rule";
			iGColPattern61.Text = "AddWhen";
			iGColPattern61.Width = 81;
			iGColPattern62.CellStyle = this.gridOrderListCol59CellStyle;
			iGColPattern62.ColHdrStyle = this.gridOrderListCol59ColHdrStyle;
			iGColPattern62.Key = "SID";
			iGColPattern62.Text = "SID";
			iGColPattern63.CellStyle = this.gridOrderListCol61CellStyle;
			iGColPattern63.ColHdrStyle = this.gridOrderListCol61ColHdrStyle;
			iGColPattern63.IncludeInSelect = false;
			iGColPattern63.Key = "HandlInst";
			iGColPattern63.Text = "HandlInst";
			iGColPattern63.Visible = false;
			iGColPattern64.CellStyle = this.gridOrderListCol61CellStyle1;
			iGColPattern64.ColHdrStyle = this.gridOrderListCol61ColHdrStyle1;
			iGColPattern64.IncludeInSelect = false;
			iGColPattern64.Key = "Account";
			iGColPattern64.Text = "Account";
			iGColPattern64.Visible = false;
			iGColPattern65.CellStyle = this.gridOrderListCol62CellStyle;
			iGColPattern65.ColHdrStyle = this.gridOrderListCol62ColHdrStyle;
			iGColPattern65.IncludeInSelect = false;
			iGColPattern65.Key = "UserAccount";
			iGColPattern65.Text = "User Account";
			iGColPattern65.Visible = false;
			iGColPattern66.CellStyle = this.gridOrderListCol64CellStyle;
			iGColPattern66.ColHdrStyle = this.gridOrderListCol64ColHdrStyle;
			iGColPattern66.IncludeInSelect = false;
			iGColPattern66.Key = "ClientID";
			iGColPattern66.Text = "ClientID";
			iGColPattern66.Visible = false;
			iGColPattern67.CellStyle = this.gridOrderListCol65CellStyle;
			iGColPattern67.ColHdrStyle = this.gridOrderListCol65ColHdrStyle;
			iGColPattern67.Key = "SettleDate";
			iGColPattern67.Text = "Settle Date";
			iGColPattern67.Width = 71;
			iGColPattern68.CellStyle = this.gridOrderListCol66CellStyle;
			iGColPattern68.ColHdrStyle = this.gridOrderListCol66ColHdrStyle;
			iGColPattern68.Key = "Instruction";
			iGColPattern68.Text = "Instruction";
			this.gridOrderList.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4,
            iGColPattern5,
            iGColPattern6,
            iGColPattern7,
            iGColPattern8,
            iGColPattern9,
            iGColPattern10,
            iGColPattern11,
            iGColPattern12,
            iGColPattern13,
            iGColPattern14,
            iGColPattern15,
            iGColPattern16,
            iGColPattern17,
            iGColPattern18,
            iGColPattern19,
            iGColPattern20,
            iGColPattern21,
            iGColPattern22,
            iGColPattern23,
            iGColPattern24,
            iGColPattern25,
            iGColPattern26,
            iGColPattern27,
            iGColPattern28,
            iGColPattern29,
            iGColPattern30,
            iGColPattern31,
            iGColPattern32,
            iGColPattern33,
            iGColPattern34,
            iGColPattern35,
            iGColPattern36,
            iGColPattern37,
            iGColPattern38,
            iGColPattern39,
            iGColPattern40,
            iGColPattern41,
            iGColPattern42,
            iGColPattern43,
            iGColPattern44,
            iGColPattern45,
            iGColPattern46,
            iGColPattern47,
            iGColPattern48,
            iGColPattern49,
            iGColPattern50,
            iGColPattern51,
            iGColPattern52,
            iGColPattern53,
            iGColPattern54,
            iGColPattern55,
            iGColPattern56,
            iGColPattern57,
            iGColPattern58,
            iGColPattern59,
            iGColPattern60,
            iGColPattern61,
            iGColPattern62,
            iGColPattern63,
            iGColPattern64,
            iGColPattern65,
            iGColPattern66,
            iGColPattern67,
            iGColPattern68});
			this.gridOrderList.ContextMenuStrip = this.ctxMenuOrderList;
			this.gridOrderList.DefaultAutoGroupRow.Height = 24;
			this.gridOrderList.DefaultRow.Height = 24;
			this.gridOrderList.DefaultRow.NormalCellHeight = 24;
			this.gridOrderList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridOrderList.Header.Height = 27;
			this.gridOrderList.Location = new System.Drawing.Point(0, 0);
			this.gridOrderList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.gridOrderList.Name = "gridOrderList";
			this.gridOrderList.RowMode = true;
			this.gridOrderList.Size = new System.Drawing.Size(1038, 569);
			this.gridOrderList.TabIndex = 0;
			this.gridOrderList.VScrollBar.CustomButtons.AddRange(new EvteRio.Windows.iGridLib.iGScrollBarCustomButton[] {
            new EvteRio.Windows.iGridLib.iGScrollBarCustomButton(EvteRio.Windows.iGridLib.iGScrollBarCustomButtonAlign.Near, ((EvteRio.Windows.iGridLib.iGActions)(18)), -1, "Column Visibility", true, null)});
			this.gridOrderList.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
			this.gridOrderList.RequestEdit += new EvteRio.Windows.iGridLib.iGRequestEditEventHandler(this.gridOrderList_RequestEdit);
			this.gridOrderList.BeforeCommitEdit += new EvteRio.Windows.iGridLib.iGBeforeCommitEditEventHandler(this.gridOrderList_BeforeCommitEdit);
			this.gridOrderList.CausesValidationChanged += new System.EventHandler(this.gridOrderList_CausesValidationChanged);
			// 
			// ctxMenuOrderList
			// 
			this.ctxMenuOrderList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.amendToolStripMenuItem,
            this.withdrawToolStripMenuItem,
            this.toolStripMenuItem4,
            this.splitOrderToolStripMenuItem,
            this.sendToolStripMenuItem,
            this.toolStripMenuItem3,
            this.checkAllToolStripMenuItem,
            this.unCheckAllToolStripMenuItem,
            this.toolStripMenuItem2,
            this.filterToolStripMenuItem,
            this.resetFilterAltEToolStripMenuItem,
            this.toolStripMenuItem1,
            this.gridLayoutToolStripMenuItem});
			this.ctxMenuOrderList.Name = "ctxMenuOrderList";
			this.ctxMenuOrderList.Size = new System.Drawing.Size(233, 298);
			this.ctxMenuOrderList.Tag = "#NoSkinTag#";
			// 
			// amendToolStripMenuItem
			// 
			this.amendToolStripMenuItem.Name = "amendToolStripMenuItem";
			this.amendToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
			this.amendToolStripMenuItem.Text = "Amend";
			this.amendToolStripMenuItem.Click += new System.EventHandler(this.amendToolStripMenuItem_Click);
			// 
			// withdrawToolStripMenuItem
			// 
			this.withdrawToolStripMenuItem.Name = "withdrawToolStripMenuItem";
			this.withdrawToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
			this.withdrawToolStripMenuItem.Text = "Withdraw";
			this.withdrawToolStripMenuItem.Click += new System.EventHandler(this.withdrawToolStripMenuItem_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(229, 6);
			// 
			// splitOrderToolStripMenuItem
			// 
			this.splitOrderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.singleOrderToolStripMenuItem,
            this.manyOrderToolStripMenuItem});
			this.splitOrderToolStripMenuItem.Enabled = false;
			this.splitOrderToolStripMenuItem.Name = "splitOrderToolStripMenuItem";
			this.splitOrderToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
			this.splitOrderToolStripMenuItem.Text = "Split Match Order";
			this.splitOrderToolStripMenuItem.Visible = false;
			this.splitOrderToolStripMenuItem.Click += new System.EventHandler(this.splitOrderToolStripMenuItem_Click);
			// 
			// singleOrderToolStripMenuItem
			// 
			this.singleOrderToolStripMenuItem.Name = "singleOrderToolStripMenuItem";
			this.singleOrderToolStripMenuItem.Size = new System.Drawing.Size(197, 30);
			this.singleOrderToolStripMenuItem.Text = "Single Order";
			this.singleOrderToolStripMenuItem.Click += new System.EventHandler(this.singleOrderToolStripMenuItem_Click);
			// 
			// manyOrderToolStripMenuItem
			// 
			this.manyOrderToolStripMenuItem.Name = "manyOrderToolStripMenuItem";
			this.manyOrderToolStripMenuItem.Size = new System.Drawing.Size(197, 30);
			this.manyOrderToolStripMenuItem.Text = "Many Order(s)";
			this.manyOrderToolStripMenuItem.Click += new System.EventHandler(this.manyOrderToolStripMenuItem_Click);
			// 
			// sendToolStripMenuItem
			// 
			this.sendToolStripMenuItem.Name = "sendToolStripMenuItem";
			this.sendToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
			this.sendToolStripMenuItem.Text = "Send Basket";
			this.sendToolStripMenuItem.Click += new System.EventHandler(this.sendToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(229, 6);
			// 
			// checkAllToolStripMenuItem
			// 
			this.checkAllToolStripMenuItem.Name = "checkAllToolStripMenuItem";
			this.checkAllToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
			this.checkAllToolStripMenuItem.Text = "Check All";
			this.checkAllToolStripMenuItem.Click += new System.EventHandler(this.checkAllToolStripMenuItem_Click);
			// 
			// unCheckAllToolStripMenuItem
			// 
			this.unCheckAllToolStripMenuItem.Name = "unCheckAllToolStripMenuItem";
			this.unCheckAllToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
			this.unCheckAllToolStripMenuItem.Text = "UnCheck All";
			this.unCheckAllToolStripMenuItem.Click += new System.EventHandler(this.unCheckAllToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(229, 6);
			// 
			// filterToolStripMenuItem
			// 
			this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
			this.filterToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
			this.filterToolStripMenuItem.Text = "Filter (Alt+F)";
			this.filterToolStripMenuItem.Click += new System.EventHandler(this.filterToolStripMenuItem_Click);
			// 
			// resetFilterAltEToolStripMenuItem
			// 
			this.resetFilterAltEToolStripMenuItem.Name = "resetFilterAltEToolStripMenuItem";
			this.resetFilterAltEToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
			this.resetFilterAltEToolStripMenuItem.Text = "Reset Filter ( Alt+E)";
			this.resetFilterAltEToolStripMenuItem.Click += new System.EventHandler(this.resetFilterAltEToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(229, 6);
			// 
			// gridLayoutToolStripMenuItem
			// 
			this.gridLayoutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveLayoutToolStripMenuItem,
            this.defaultLayoutToolStripMenuItem});
			this.gridLayoutToolStripMenuItem.Name = "gridLayoutToolStripMenuItem";
			this.gridLayoutToolStripMenuItem.Size = new System.Drawing.Size(232, 30);
			this.gridLayoutToolStripMenuItem.Text = "Grid Layout";
			// 
			// saveLayoutToolStripMenuItem
			// 
			this.saveLayoutToolStripMenuItem.Name = "saveLayoutToolStripMenuItem";
			this.saveLayoutToolStripMenuItem.Size = new System.Drawing.Size(199, 30);
			this.saveLayoutToolStripMenuItem.Text = "Save Layout";
			this.saveLayoutToolStripMenuItem.Click += new System.EventHandler(this.saveLayoutToolStripMenuItem_Click);
			// 
			// defaultLayoutToolStripMenuItem
			// 
			this.defaultLayoutToolStripMenuItem.Name = "defaultLayoutToolStripMenuItem";
			this.defaultLayoutToolStripMenuItem.Size = new System.Drawing.Size(199, 30);
			this.defaultLayoutToolStripMenuItem.Text = "Default Layout";
			this.defaultLayoutToolStripMenuItem.Click += new System.EventHandler(this.defaultLayoutToolStripMenuItem_Click);
			// 
			// gridOrderSummary
			// 
			this.gridOrderSummary.AutoResizeCols = true;
			iGColPattern69.AllowMoving = false;
			iGColPattern69.CellStyle = this.gridOrderSummaryCol0CellStyle;
			iGColPattern69.ColHdrStyle = this.gridOrderSummaryCol0ColHdrStyle;
			iGColPattern69.Key = "Text1";
			iGColPattern69.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
			iGColPattern69.Width = 113;
			iGColPattern70.CellStyle = this.gridOrderSummaryCol1CellStyle;
			iGColPattern70.ColHdrStyle = this.gridOrderSummaryCol1ColHdrStyle;
			iGColPattern70.Key = "Value1";
			iGColPattern70.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
			iGColPattern70.Width = 130;
			iGColPattern71.CellStyle = this.gridOrderSummaryCol2CellStyle;
			iGColPattern71.ColHdrStyle = this.gridOrderSummaryCol2ColHdrStyle;
			iGColPattern71.Key = "Text2";
			iGColPattern71.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
			iGColPattern71.Width = 135;
			iGColPattern72.CellStyle = this.gridOrderSummaryCol3CellStyle;
			iGColPattern72.ColHdrStyle = this.gridOrderSummaryCol3ColHdrStyle;
			iGColPattern72.Key = "Value2";
			iGColPattern72.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
			iGColPattern72.Width = 135;
			iGColPattern73.CellStyle = this.gridOrderSummaryCol4CellStyle;
			iGColPattern73.ColHdrStyle = this.gridOrderSummaryCol4ColHdrStyle;
			iGColPattern73.Key = "Text3";
			iGColPattern73.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
			iGColPattern73.Width = 135;
			iGColPattern74.CellStyle = this.gridOrderSummaryCol5CellStyle;
			iGColPattern74.ColHdrStyle = this.gridOrderSummaryCol5ColHdrStyle;
			iGColPattern74.Key = "Value3";
			iGColPattern74.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
			iGColPattern74.Width = 142;
			iGColPattern75.Key = "Text4";
			iGColPattern75.Width = 135;
			iGColPattern76.Key = "Value4";
			iGColPattern76.Width = 109;
			this.gridOrderSummary.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern69,
            iGColPattern70,
            iGColPattern71,
            iGColPattern72,
            iGColPattern73,
            iGColPattern74,
            iGColPattern75,
            iGColPattern76});
			this.gridOrderSummary.DefaultAutoGroupRow.Height = 24;
			this.gridOrderSummary.DefaultRow.Height = 24;
			this.gridOrderSummary.DefaultRow.NormalCellHeight = 24;
			this.gridOrderSummary.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridOrderSummary.Enabled = false;
			this.gridOrderSummary.ForeColorDisabled = System.Drawing.Color.Black;
			this.gridOrderSummary.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
			this.gridOrderSummary.Header.Height = 25;
			this.gridOrderSummary.Header.Visible = false;
			this.gridOrderSummary.HighlightSelCells = false;
			this.gridOrderSummary.Location = new System.Drawing.Point(0, 0);
			this.gridOrderSummary.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.gridOrderSummary.Name = "gridOrderSummary";
			this.gridOrderSummary.ReadOnly = true;
			iGCellPattern2.Value = "T Order";
			iGCellPattern3.Value = "0";
			iGCellPattern4.Value = "T Amend";
			iGCellPattern5.Value = "0";
			iGCellPattern6.Value = "T Filtered Row";
			iGCellPattern7.Value = "0";
			iGCellPattern8.Value = "T Val Match";
			iGCellPattern9.Value = "0";
			iGCellPattern11.Value = "T Buy";
			iGCellPattern12.Value = "0";
			iGCellPattern13.Value = "T Withdraw";
			iGCellPattern14.Value = "0";
			iGCellPattern15.Value = "T Row Count";
			iGCellPattern16.Value = "0";
			iGCellPattern20.Value = "T Sell";
			iGCellPattern21.Value = "0";
			iGCellPattern22.Value = "T Match";
			iGCellPattern23.Value = "0";
			iGCellPattern24.Value = "T Lot Match";
			iGCellPattern25.Value = "0";
			this.gridOrderSummary.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGRowPattern1,
            iGRowPattern2,
            iGRowPattern3}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGCellPattern1,
            iGCellPattern2,
            iGCellPattern3,
            iGCellPattern4,
            iGCellPattern5,
            iGCellPattern6,
            iGCellPattern7,
            iGCellPattern8,
            iGCellPattern9,
            iGCellPattern10,
            iGCellPattern11,
            iGCellPattern12,
            iGCellPattern13,
            iGCellPattern14,
            iGCellPattern15,
            iGCellPattern16,
            iGCellPattern17,
            iGCellPattern18,
            iGCellPattern19,
            iGCellPattern20,
            iGCellPattern21,
            iGCellPattern22,
            iGCellPattern23,
            iGCellPattern24,
            iGCellPattern25,
            iGCellPattern26,
            iGCellPattern27});
			this.gridOrderSummary.Size = new System.Drawing.Size(1038, 111);
			this.gridOrderSummary.TabIndex = 1;
			this.gridOrderSummary.TabStop = false;
			this.gridOrderSummary.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Hide;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(0, 0);
			this.btnRefresh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(82, 32);
			this.btnRefresh.TabIndex = 0;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// chkAutoScroll
			// 
			this.chkAutoScroll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkAutoScroll.AutoSize = true;
			this.chkAutoScroll.BackColor = System.Drawing.Color.Transparent;
			this.chkAutoScroll.Location = new System.Drawing.Point(925, 3);
			this.chkAutoScroll.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.chkAutoScroll.Name = "chkAutoScroll";
			this.chkAutoScroll.Size = new System.Drawing.Size(105, 24);
			this.chkAutoScroll.TabIndex = 2;
			this.chkAutoScroll.Text = "Autoscroll";
			this.chkAutoScroll.UseVisualStyleBackColor = false;
			// 
			// timerUpdate
			// 
			this.timerUpdate.Enabled = true;
			this.timerUpdate.Interval = 20;
			this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
			// 
			// lblFilter
			// 
			this.lblFilter.AutoSize = true;
			this.lblFilter.Location = new System.Drawing.Point(92, 5);
			this.lblFilter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblFilter.Name = "lblFilter";
			this.lblFilter.Size = new System.Drawing.Size(39, 20);
			this.lblFilter.TabIndex = 1;
			this.lblFilter.Text = "filter";
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(801, 0);
			this.button1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(112, 32);
			this.button1.TabIndex = 4;
			this.button1.Text = "Export File";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// FrmOrderListKhusus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1035, 714);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.lblFilter);
			this.Controls.Add(this.chkAutoScroll);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.scOrderList);
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "FrmOrderListKhusus";
			this.Text = "Order List Monitoring";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmOrderList_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOrderList_FormClosed);
			this.Load += new System.EventHandler(this.FrmOrderList_Load);
			this.Shown += new System.EventHandler(this.FrmOrderList_Shown);
			this.LocationChanged += new System.EventHandler(this.FrmOrderList_LocationChanged);
			this.SizeChanged += new System.EventHandler(this.FrmOrderList_SizeChanged);
			this.VisibleChanged += new System.EventHandler(this.FrmOrderList_VisibleChanged);
			this.Move += new System.EventHandler(this.FrmOrderList_Move);
			this.scOrderList.Panel1.ResumeLayout(false);
			this.scOrderList.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scOrderList)).EndInit();
			this.scOrderList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridOrderList)).EndInit();
			this.ctxMenuOrderList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridOrderSummary)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.SplitContainer scOrderList;
		private EvteRio.Windows.iGridLib.iGrid gridOrderList;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol0CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol0ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol1CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol1ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol2CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol2ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol3CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol3ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol4CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol4ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol5CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol5ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol6CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol6ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol7CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol7ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol8CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol8ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol9CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol9ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol10CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol10ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol11CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol11ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol12CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol12ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol13CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol13ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol14CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol14ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol15CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol15ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol16CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol16ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol18CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol18ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol19CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol19ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol20CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol20ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol21CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol21ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol22CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol22ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol23CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol23ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol24CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol24ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol25CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol25ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol26CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol26ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol28CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol28ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol27CellStyle1;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol27ColHdrStyle1;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol28CellStyle1;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol28ColHdrStyle1;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol29CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol29ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol30CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol30ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol31CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol31ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol32CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol32ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol33CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol33ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol34CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol34ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol35CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol35ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol36CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol36ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol37CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol37ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol38CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol38ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol39CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol39ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol40CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol40ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol41CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol41ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol42CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol42ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol43CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol43ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol44CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol44ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol45CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol45ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol46CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol46ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol47CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol47ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol48CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol48ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol49CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol49ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol50CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol50ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol51CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol51ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol52CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol52ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol53CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol53ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol54CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol54ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol55CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol55ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol56CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol56ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol57CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol57ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol58CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol58ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol59CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol59ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderSummaryCol0CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderSummaryCol0ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderSummaryCol1CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderSummaryCol1ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderSummaryCol2CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderSummaryCol2ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderSummaryCol3CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderSummaryCol3ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderSummaryCol4CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderSummaryCol4ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderSummaryCol5CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderSummaryCol5ColHdrStyle;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.CheckBox chkAutoScroll;
		private System.Windows.Forms.Timer timerUpdate;
		private System.Windows.Forms.ContextMenuStrip ctxMenuOrderList;
		private System.Windows.Forms.ToolStripMenuItem amendToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem withdrawToolStripMenuItem;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol61CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol61ColHdrStyle;
		private System.Windows.Forms.ToolStripMenuItem sendToolStripMenuItem;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol61CellStyle1;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol61ColHdrStyle1;
		private System.Windows.Forms.ToolStripMenuItem checkAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem unCheckAllToolStripMenuItem;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol62CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol62ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol63CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol63ColHdrStyle;
		private System.Windows.Forms.ToolStripMenuItem filterToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gridLayoutToolStripMenuItem;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol64CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol64ColHdrStyle;
		private System.Windows.Forms.ToolStripMenuItem saveLayoutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem defaultLayoutToolStripMenuItem;
		private System.Windows.Forms.Label lblFilter;
		private System.Windows.Forms.ToolStripMenuItem resetFilterAltEToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem splitOrderToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem singleOrderToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem manyOrderToolStripMenuItem;
		private EvteRio.Windows.iGridLib.iGrid gridOrderSummary;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol65CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol65ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol66CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol66ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol67CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol67ColHdrStyle;
	}
}

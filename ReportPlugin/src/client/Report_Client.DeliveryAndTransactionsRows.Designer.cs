namespace ReportPlugin.client {
    
    
	public partial class Report_Client : global::System.Data.DataSet {
		public partial class dt_delistingdeliverydetailRow : global::System.Data.DataRow {
			
			private dt_delistingdeliverydetailDataTable tabledt_delistingdeliverydetail;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal dt_delistingdeliverydetailRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tabledt_delistingdeliverydetail = ((dt_delistingdeliverydetailDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CLEAR_DATE {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.CLEAR_DATEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“CLEAR_DATE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.CLEAR_DATEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string TRADE_NO {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.TRADE_NOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“TRADE_NO”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.TRADE_NOColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string FIRMTYPE_HANG {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.FIRMTYPE_HANGColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“FIRMTYPE_HANG”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.FIRMTYPE_HANGColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string SMEMBERNO {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.SMEMBERNOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“SMEMBERNO”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.SMEMBERNOColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string SMEMBERNAME {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.SMEMBERNAMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“SMEMBERNAME”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.SMEMBERNAMEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string BS_FLAG {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.BS_FLAGColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“BS_FLAG”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.BS_FLAGColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string DELIVERY_NO {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.DELIVERY_NOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“DELIVERY_NO”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.DELIVERY_NOColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string REALDELIVERY_DATE {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.REALDELIVERY_DATEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“REALDELIVERY_DATE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.REALDELIVERY_DATEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string COMMODITY_NAME {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.COMMODITY_NAMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“COMMODITY_NAME”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.COMMODITY_NAMEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string DELIVERY_QUANTITY {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.DELIVERY_QUANTITYColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“DELIVERY_QUANTITY”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.DELIVERY_QUANTITYColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string QUANTITY {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.QUANTITYColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“QUANTITY”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.QUANTITYColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string DELIVERY_FUNDS {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.DELIVERY_FUNDSColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“DELIVERY_FUNDS”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.DELIVERY_FUNDSColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string DELIVERY_MARGIN {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.DELIVERY_MARGINColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“DELIVERY_MARGIN”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.DELIVERY_MARGINColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string DELIVERY_MARGIN_LEVEL {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.DELIVERY_MARGIN_LEVELColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“DELIVERY_MARGIN_LEVEL”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.DELIVERY_MARGIN_LEVELColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string OPEN_PRICE {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.OPEN_PRICEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“OPEN_PRICE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.OPEN_PRICEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string HOLD_PRICE {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.HOLD_PRICEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“HOLD_PRICE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.HOLD_PRICEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string DELIVERY_PRICE {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.DELIVERY_PRICEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“DELIVERY_PRICE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.DELIVERY_PRICEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string DELIVERY_PL {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.DELIVERY_PLColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“DELIVERY_PL”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.DELIVERY_PLColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string REAL_PL {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.REAL_PLColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“REAL_PL”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.REAL_PLColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string index {
				get {
					try {
						return ((string)(this[this.tabledt_delistingdeliverydetail.indexColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingdeliverydetail”中列“index”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingdeliverydetail.indexColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCLEAR_DATENull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.CLEAR_DATEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCLEAR_DATENull() {
				this[this.tabledt_delistingdeliverydetail.CLEAR_DATEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsTRADE_NONull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.TRADE_NOColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetTRADE_NONull() {
				this[this.tabledt_delistingdeliverydetail.TRADE_NOColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsFIRMTYPE_HANGNull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.FIRMTYPE_HANGColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetFIRMTYPE_HANGNull() {
				this[this.tabledt_delistingdeliverydetail.FIRMTYPE_HANGColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsSMEMBERNONull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.SMEMBERNOColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetSMEMBERNONull() {
				this[this.tabledt_delistingdeliverydetail.SMEMBERNOColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsSMEMBERNAMENull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.SMEMBERNAMEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetSMEMBERNAMENull() {
				this[this.tabledt_delistingdeliverydetail.SMEMBERNAMEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsBS_FLAGNull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.BS_FLAGColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetBS_FLAGNull() {
				this[this.tabledt_delistingdeliverydetail.BS_FLAGColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDELIVERY_NONull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.DELIVERY_NOColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDELIVERY_NONull() {
				this[this.tabledt_delistingdeliverydetail.DELIVERY_NOColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsREALDELIVERY_DATENull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.REALDELIVERY_DATEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetREALDELIVERY_DATENull() {
				this[this.tabledt_delistingdeliverydetail.REALDELIVERY_DATEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsCOMMODITY_NAMENull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.COMMODITY_NAMEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetCOMMODITY_NAMENull() {
				this[this.tabledt_delistingdeliverydetail.COMMODITY_NAMEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDELIVERY_QUANTITYNull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.DELIVERY_QUANTITYColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDELIVERY_QUANTITYNull() {
				this[this.tabledt_delistingdeliverydetail.DELIVERY_QUANTITYColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsQUANTITYNull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.QUANTITYColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetQUANTITYNull() {
				this[this.tabledt_delistingdeliverydetail.QUANTITYColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDELIVERY_FUNDSNull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.DELIVERY_FUNDSColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDELIVERY_FUNDSNull() {
				this[this.tabledt_delistingdeliverydetail.DELIVERY_FUNDSColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDELIVERY_MARGINNull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.DELIVERY_MARGINColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDELIVERY_MARGINNull() {
				this[this.tabledt_delistingdeliverydetail.DELIVERY_MARGINColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDELIVERY_MARGIN_LEVELNull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.DELIVERY_MARGIN_LEVELColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDELIVERY_MARGIN_LEVELNull() {
				this[this.tabledt_delistingdeliverydetail.DELIVERY_MARGIN_LEVELColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsOPEN_PRICENull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.OPEN_PRICEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetOPEN_PRICENull() {
				this[this.tabledt_delistingdeliverydetail.OPEN_PRICEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsHOLD_PRICENull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.HOLD_PRICEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetHOLD_PRICENull() {
				this[this.tabledt_delistingdeliverydetail.HOLD_PRICEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDELIVERY_PRICENull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.DELIVERY_PRICEColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDELIVERY_PRICENull() {
				this[this.tabledt_delistingdeliverydetail.DELIVERY_PRICEColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsDELIVERY_PLNull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.DELIVERY_PLColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetDELIVERY_PLNull() {
				this[this.tabledt_delistingdeliverydetail.DELIVERY_PLColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsREAL_PLNull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.REAL_PLColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetREAL_PLNull() {
				this[this.tabledt_delistingdeliverydetail.REAL_PLColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsindexNull() {
				return this.IsNull(this.tabledt_delistingdeliverydetail.indexColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetindexNull() {
				this[this.tabledt_delistingdeliverydetail.indexColumn] = global::System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class dt_delistingtransactionsRow : global::System.Data.DataRow {
			
			private dt_delistingtransactionsDataTable tabledt_delistingtransactions;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal dt_delistingtransactionsRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tabledt_delistingtransactions = ((dt_delistingtransactionsDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CLEAR_DATE {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.CLEAR_DATEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“CLEAR_DATE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.CLEAR_DATEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string SMEMBERNO {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.SMEMBERNOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“SMEMBERNO”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.SMEMBERNOColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string FIRMTYPE_HANG {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.FIRMTYPE_HANGColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“FIRMTYPE_HANG”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.FIRMTYPE_HANGColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string SMEMBERNAME {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.SMEMBERNAMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“SMEMBERNAME”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.SMEMBERNAMEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string TRADE_TYPE {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.TRADE_TYPEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“TRADE_TYPE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.TRADE_TYPEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string BS_FLAG {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.BS_FLAGColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“BS_FLAG”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.BS_FLAGColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string OC_FLAG {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.OC_FLAGColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“OC_FLAG”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.OC_FLAGColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string TRADE_NO {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.TRADE_NOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“TRADE_NO”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.TRADE_NOColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string DELIVERY_NO {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.DELIVERY_NOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“DELIVERY_NO”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.DELIVERY_NOColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string ORDER_NO {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.ORDER_NOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“ORDER_NO”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.ORDER_NOColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string HOLD_NO {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.HOLD_NOColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“HOLD_NO”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.HOLD_NOColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string HOLD_TIME {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.HOLD_TIMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“HOLD_TIME”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.HOLD_TIMEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string COMMODITY_NAME {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.COMMODITY_NAMEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“COMMODITY_NAME”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.COMMODITY_NAMEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string QUANTITY {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.QUANTITYColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“QUANTITY”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.QUANTITYColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string TRADE_FUNDS {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.TRADE_FUNDSColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“TRADE_FUNDS”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.TRADE_FUNDSColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MARGIN {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.MARGINColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“MARGIN”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.MARGINColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string MARGIN_LEVEL {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.MARGIN_LEVELColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“MARGIN_LEVEL”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.MARGIN_LEVELColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string OPEN_PRICE {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.OPEN_PRICEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“OPEN_PRICE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.OPEN_PRICEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string HOLD_PRICE {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.HOLD_PRICEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“HOLD_PRICE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.HOLD_PRICEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string PRICE {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.PRICEColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“PRICE”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.PRICEColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string CLOSE_PL {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.CLOSE_PLColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“CLOSE_PL”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.CLOSE_PLColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string REAL_PL {
				get {
					try {
						return ((string)(this[this.tabledt_delistingtransactions.REAL_PLColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("表“dt_delistingtransactions”中列“REAL_PL”的值为 DBNull。", e);
					}
				}
				set {
					this[this.tabledt_delistingtransactions.REAL_PLColumn] = value;
				}
			}
		}
	}
}

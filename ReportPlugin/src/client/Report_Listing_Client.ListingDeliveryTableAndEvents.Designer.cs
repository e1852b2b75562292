#pragma warning disable 1591

namespace ReportPlugin.client {
    
    
    public partial class Report_Listing_Client : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dt_listingdeliverydetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCLEAR_DATE;
            
            private global::System.Data.DataColumn columnBS_FLAG;
            
            private global::System.Data.DataColumn columnDELIVERY_NO;
            
            private global::System.Data.DataColumn columnREALDELIVERY_DATE;
            
            private global::System.Data.DataColumn columnCOMMODITY_NAME;
            
            private global::System.Data.DataColumn columnDELIVERY_QUANTITY;
            
            private global::System.Data.DataColumn columnQUANTITY;
            
            private global::System.Data.DataColumn columnDELIVERY_FUNDS;
            
            private global::System.Data.DataColumn columnDELIVERY_MARGIN;
            
            private global::System.Data.DataColumn columnDELIVERY_MARGIN_LEVEL;
            
            private global::System.Data.DataColumn columnOPEN_PRICE;
            
            private global::System.Data.DataColumn columnHOLD_PRICE;
            
            private global::System.Data.DataColumn columnDELIVERY_PRICE;
            
            private global::System.Data.DataColumn columnDELIVERY_PL;
            
            private global::System.Data.DataColumn columnREAL_PL;
            
            private global::System.Data.DataColumn columnindex;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingdeliverydetailDataTable() {
                this.TableName = "dt_listingdeliverydetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dt_listingdeliverydetailDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dt_listingdeliverydetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLEAR_DATEColumn {
                get {
                    return this.columnCLEAR_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BS_FLAGColumn {
                get {
                    return this.columnBS_FLAG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELIVERY_NOColumn {
                get {
                    return this.columnDELIVERY_NO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn REALDELIVERY_DATEColumn {
                get {
                    return this.columnREALDELIVERY_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COMMODITY_NAMEColumn {
                get {
                    return this.columnCOMMODITY_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELIVERY_QUANTITYColumn {
                get {
                    return this.columnDELIVERY_QUANTITY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QUANTITYColumn {
                get {
                    return this.columnQUANTITY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELIVERY_FUNDSColumn {
                get {
                    return this.columnDELIVERY_FUNDS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELIVERY_MARGINColumn {
                get {
                    return this.columnDELIVERY_MARGIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELIVERY_MARGIN_LEVELColumn {
                get {
                    return this.columnDELIVERY_MARGIN_LEVEL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OPEN_PRICEColumn {
                get {
                    return this.columnOPEN_PRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HOLD_PRICEColumn {
                get {
                    return this.columnHOLD_PRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELIVERY_PRICEColumn {
                get {
                    return this.columnDELIVERY_PRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELIVERY_PLColumn {
                get {
                    return this.columnDELIVERY_PL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn REAL_PLColumn {
                get {
                    return this.columnREAL_PL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn indexColumn {
                get {
                    return this.columnindex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingdeliverydetailRow this[int index] {
                get {
                    return ((dt_listingdeliverydetailRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event dt_listingdeliverydetailRowChangeEventHandler dt_listingdeliverydetailRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event dt_listingdeliverydetailRowChangeEventHandler dt_listingdeliverydetailRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event dt_listingdeliverydetailRowChangeEventHandler dt_listingdeliverydetailRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event dt_listingdeliverydetailRowChangeEventHandler dt_listingdeliverydetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Adddt_listingdeliverydetailRow(dt_listingdeliverydetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingdeliverydetailRow Adddt_listingdeliverydetailRow(string CLEAR_DATE, string BS_FLAG, string DELIVERY_NO, string REALDELIVERY_DATE, string COMMODITY_NAME, string DELIVERY_QUANTITY, string QUANTITY, string DELIVERY_FUNDS, string DELIVERY_MARGIN, string DELIVERY_MARGIN_LEVEL, string OPEN_PRICE, string HOLD_PRICE, string DELIVERY_PRICE, string DELIVERY_PL, string REAL_PL, string index) {
                dt_listingdeliverydetailRow rowdt_listingdeliverydetailRow = ((dt_listingdeliverydetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CLEAR_DATE,
                        BS_FLAG,
                        DELIVERY_NO,
                        REALDELIVERY_DATE,
                        COMMODITY_NAME,
                        DELIVERY_QUANTITY,
                        QUANTITY,
                        DELIVERY_FUNDS,
                        DELIVERY_MARGIN,
                        DELIVERY_MARGIN_LEVEL,
                        OPEN_PRICE,
                        HOLD_PRICE,
                        DELIVERY_PRICE,
                        DELIVERY_PL,
                        REAL_PL,
                        index};
                rowdt_listingdeliverydetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdt_listingdeliverydetailRow);
                return rowdt_listingdeliverydetailRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dt_listingdeliverydetailDataTable cln = ((dt_listingdeliverydetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dt_listingdeliverydetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCLEAR_DATE = base.Columns["CLEAR_DATE"];
                this.columnBS_FLAG = base.Columns["BS_FLAG"];
                this.columnDELIVERY_NO = base.Columns["DELIVERY_NO"];
                this.columnREALDELIVERY_DATE = base.Columns["REALDELIVERY_DATE"];
                this.columnCOMMODITY_NAME = base.Columns["COMMODITY_NAME"];
                this.columnDELIVERY_QUANTITY = base.Columns["DELIVERY_QUANTITY"];
                this.columnQUANTITY = base.Columns["QUANTITY"];
                this.columnDELIVERY_FUNDS = base.Columns["DELIVERY_FUNDS"];
                this.columnDELIVERY_MARGIN = base.Columns["DELIVERY_MARGIN"];
                this.columnDELIVERY_MARGIN_LEVEL = base.Columns["DELIVERY_MARGIN_LEVEL"];
                this.columnOPEN_PRICE = base.Columns["OPEN_PRICE"];
                this.columnHOLD_PRICE = base.Columns["HOLD_PRICE"];
                this.columnDELIVERY_PRICE = base.Columns["DELIVERY_PRICE"];
                this.columnDELIVERY_PL = base.Columns["DELIVERY_PL"];
                this.columnREAL_PL = base.Columns["REAL_PL"];
                this.columnindex = base.Columns["index"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCLEAR_DATE = new global::System.Data.DataColumn("CLEAR_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLEAR_DATE);
                this.columnBS_FLAG = new global::System.Data.DataColumn("BS_FLAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBS_FLAG);
                this.columnDELIVERY_NO = new global::System.Data.DataColumn("DELIVERY_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_NO);
                this.columnREALDELIVERY_DATE = new global::System.Data.DataColumn("REALDELIVERY_DATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREALDELIVERY_DATE);
                this.columnCOMMODITY_NAME = new global::System.Data.DataColumn("COMMODITY_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOMMODITY_NAME);
                this.columnDELIVERY_QUANTITY = new global::System.Data.DataColumn("DELIVERY_QUANTITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_QUANTITY);
                this.columnQUANTITY = new global::System.Data.DataColumn("QUANTITY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQUANTITY);
                this.columnDELIVERY_FUNDS = new global::System.Data.DataColumn("DELIVERY_FUNDS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_FUNDS);
                this.columnDELIVERY_MARGIN = new global::System.Data.DataColumn("DELIVERY_MARGIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_MARGIN);
                this.columnDELIVERY_MARGIN_LEVEL = new global::System.Data.DataColumn("DELIVERY_MARGIN_LEVEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_MARGIN_LEVEL);
                this.columnOPEN_PRICE = new global::System.Data.DataColumn("OPEN_PRICE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOPEN_PRICE);
                this.columnHOLD_PRICE = new global::System.Data.DataColumn("HOLD_PRICE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOLD_PRICE);
                this.columnDELIVERY_PRICE = new global::System.Data.DataColumn("DELIVERY_PRICE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_PRICE);
                this.columnDELIVERY_PL = new global::System.Data.DataColumn("DELIVERY_PL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELIVERY_PL);
                this.columnREAL_PL = new global::System.Data.DataColumn("REAL_PL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREAL_PL);
                this.columnindex = new global::System.Data.DataColumn("index", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindex);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingdeliverydetailRow Newdt_listingdeliverydetailRow() {
                return ((dt_listingdeliverydetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dt_listingdeliverydetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dt_listingdeliverydetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dt_listingdeliverydetailRowChanged != null)) {
                    this.dt_listingdeliverydetailRowChanged(this, new dt_listingdeliverydetailRowChangeEvent(((dt_listingdeliverydetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dt_listingdeliverydetailRowChanging != null)) {
                    this.dt_listingdeliverydetailRowChanging(this, new dt_listingdeliverydetailRowChangeEvent(((dt_listingdeliverydetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dt_listingdeliverydetailRowDeleted != null)) {
                    this.dt_listingdeliverydetailRowDeleted(this, new dt_listingdeliverydetailRowChangeEvent(((dt_listingdeliverydetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dt_listingdeliverydetailRowDeleting != null)) {
                    this.dt_listingdeliverydetailRowDeleting(this, new dt_listingdeliverydetailRowChangeEvent(((dt_listingdeliverydetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removedt_listingdeliverydetailRow(dt_listingdeliverydetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Report_Listing_Client ds = new Report_Listing_Client();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dt_listingdeliverydetailDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dt_listingtransactionsRowChangeEvent : global::System.EventArgs {
            
            private dt_listingtransactionsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingtransactionsRowChangeEvent(dt_listingtransactionsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingtransactionsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dt_listingholdRowChangeEvent : global::System.EventArgs {
            
            private dt_listingholdRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingholdRowChangeEvent(dt_listingholdRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingholdRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dt_listingdeliverydetailRowChangeEvent : global::System.EventArgs {
            
            private dt_listingdeliverydetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingdeliverydetailRowChangeEvent(dt_listingdeliverydetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_listingdeliverydetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dt_deliverydetailRowChangeEvent : global::System.EventArgs {
            
            private dt_deliverydetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_deliverydetailRowChangeEvent(dt_deliverydetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dt_deliverydetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591

/*
 * Defines two typed tables nested in the TaxDataRep DataSet. The first builds a fixed set of int,
 * double and string columns, makes every new row its own row type, and passes the DataTable row
 * events on to typed handlers. Its GetTypedTableSchema step supplies the table's XML type and adds
 * the DataSet's schema to the caller's schema set unless a byte-equal copy is already there. The
 * second table keeps one DataColumn field per column and hands each out through a read-only
 * property. It also has three constructors: a default one, one that copies another table's
 * settings, and one used for deserialization. Column names, the table name and the schema strings
 * are all read through A.GMD.N with numeric keys.
 */
namespace ZenleRex.TaxEngine2018 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TaxDataRep : global::System.Data.DataSet {
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class T2042P5DataTable : TypedTable<T2042P5Row> {

            /// <summary>
            /// Creates each column and then adds it to Columns at once. The order of the Add calls
            /// sets each column's ordinal, so putting a new column in the middle shifts the index
            /// of every later column for any code that reads by position. Each column uses
            /// MappingType.Element, so in XML every value is written as a child element rather than
            /// an attribute. The null expression argument makes each one a plain stored column, not
            /// a computed one. InitClass sets no AllowDBNull, DefaultValue or constraint, so a new
            /// row holds DBNull in every column until it is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                // SIN and Seq are the only int columns at the head of the table. This method adds
                // no key or unique constraint on them, so duplicate SIN and Seq pairs are accepted
                // as far as InitClass is concerned.
                this.columnSIN = new global::System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnSeq = new global::System.Data.DataColumn(global::A.GMD.N(5650), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeq);
                this.columnLa11 = new global::System.Data.DataColumn(global::A.GMD.N(433453), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa11);
                this.columnLa21 = new global::System.Data.DataColumn(global::A.GMD.N(433462), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa21);
                this.columnLa31 = new global::System.Data.DataColumn(global::A.GMD.N(387472), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa31);
                this.columnLa41 = new global::System.Data.DataColumn(global::A.GMD.N(1426161), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa41);
                this.columnLa51 = new global::System.Data.DataColumn(global::A.GMD.N(387441), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa51);
                this.columnLa61 = new global::System.Data.DataColumn(global::A.GMD.N(387423), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa61);
                this.columnLa71 = new global::System.Data.DataColumn(global::A.GMD.N(387503), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa71);
                this.columnLa81 = new global::System.Data.DataColumn(global::A.GMD.N(387396), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa81);
                this.columnLa91 = new global::System.Data.DataColumn(global::A.GMD.N(433471), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa91);
                // La9_1 is a string column placed among double columns. Reading it through the
                // untyped indexer gives a boxed string, not a number, and its 128-character limit
                // is set at the end of this method.
                this.columnLa9_1 = new global::System.Data.DataColumn(global::A.GMD.N(433480), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa9_1);
                this.columnLa101 = new global::System.Data.DataColumn(global::A.GMD.N(433491), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa101);
                // La10_1 is the second string column. It follows La101 in the same way that La9_1
                // follows La91, and it gets the same MaxLength below.
                this.columnLa10_1 = new global::System.Data.DataColumn(global::A.GMD.N(433502), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa10_1);
                this.columnLa111 = new global::System.Data.DataColumn(global::A.GMD.N(1426170), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa111);
                this.columnLa121 = new global::System.Data.DataColumn(global::A.GMD.N(1426181), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa121);
                this.columnLa131 = new global::System.Data.DataColumn(global::A.GMD.N(387530), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa131);
                this.columnLa141 = new global::System.Data.DataColumn(global::A.GMD.N(433515), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa141);
                this.columnLa151 = new global::System.Data.DataColumn(global::A.GMD.N(1426192), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa151);
                // The second group of La columns repeats the first group's pattern with a trailing
                // 2 instead of 1. This group has no string companions for its 9 and 10 entries, so
                // the two groups are not column-for-column parallel.
                this.columnLa12 = new global::System.Data.DataColumn(global::A.GMD.N(433526), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa12);
                this.columnLa22 = new global::System.Data.DataColumn(global::A.GMD.N(433535), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa22);
                this.columnLa32 = new global::System.Data.DataColumn(global::A.GMD.N(387481), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa32);
                this.columnLa42 = new global::System.Data.DataColumn(global::A.GMD.N(1426203), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa42);
                this.columnLa52 = new global::System.Data.DataColumn(global::A.GMD.N(387450), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa52);
                this.columnLa62 = new global::System.Data.DataColumn(global::A.GMD.N(387432), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa62);
                this.columnLa72 = new global::System.Data.DataColumn(global::A.GMD.N(387512), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa72);
                this.columnLa82 = new global::System.Data.DataColumn(global::A.GMD.N(387405), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa82);
                this.columnLa92 = new global::System.Data.DataColumn(global::A.GMD.N(433544), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa92);
                this.columnLa102 = new global::System.Data.DataColumn(global::A.GMD.N(433553), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa102);
                this.columnLa112 = new global::System.Data.DataColumn(global::A.GMD.N(1426212), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa112);
                this.columnLa122 = new global::System.Data.DataColumn(global::A.GMD.N(1426223), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa122);
                this.columnLa132 = new global::System.Data.DataColumn(global::A.GMD.N(387541), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa132);
                this.columnLa142 = new global::System.Data.DataColumn(global::A.GMD.N(433564), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa142);
                this.columnLa152 = new global::System.Data.DataColumn(global::A.GMD.N(1426234), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLa152);
                // LaT is the only La column whose name does not end in a group digit, so it sits
                // between the two La groups and the Lb columns.
                this.columnLaT = new global::System.Data.DataColumn(global::A.GMD.N(1426245), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLaT);
                this.columnLba1 = new global::System.Data.DataColumn(global::A.GMD.N(433575), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLba1);
                this.columnLbb1 = new global::System.Data.DataColumn(global::A.GMD.N(1426252), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLbb1);
                this.columnLbi1 = new global::System.Data.DataColumn(global::A.GMD.N(433584), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLbi1);
                // Lbii1 is int while its neighbours are double. A value read from it through the
                // untyped indexer is a boxed int, so a direct (double) cast of that object throws
                // InvalidCastException. It must be unboxed as int first and then converted.
                this.columnLbii1 = new global::System.Data.DataColumn(global::A.GMD.N(433593), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLbii1);
                this.columnLbT1 = new global::System.Data.DataColumn(global::A.GMD.N(1426261), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLbT1);
                this.columnLba2 = new global::System.Data.DataColumn(global::A.GMD.N(433604), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLba2);
                this.columnLbb2 = new global::System.Data.DataColumn(global::A.GMD.N(1426270), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLbb2);
                this.columnLbi2 = new global::System.Data.DataColumn(global::A.GMD.N(433613), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLbi2);
                // Lbii2 repeats the int typing of Lbii1 for the second Lb group, with the same
                // unboxing rule when it is read untyped.
                this.columnLbii2 = new global::System.Data.DataColumn(global::A.GMD.N(433622), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLbii2);
                this.columnLbT2 = new global::System.Data.DataColumn(global::A.GMD.N(1426279), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLbT2);
                // The Lc columns come in two groups of ten. Each group inserts Lci and Lcii
                // between its numbered columns and ends with an LcT total column, all double.
                this.columnLc11 = new global::System.Data.DataColumn(global::A.GMD.N(433633), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc11);
                this.columnLc21 = new global::System.Data.DataColumn(global::A.GMD.N(433642), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc21);
                this.columnLc31 = new global::System.Data.DataColumn(global::A.GMD.N(433651), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc31);
                this.columnLc41 = new global::System.Data.DataColumn(global::A.GMD.N(433660), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc41);
                this.columnLc51 = new global::System.Data.DataColumn(global::A.GMD.N(1426288), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc51);
                this.columnLci1 = new global::System.Data.DataColumn(global::A.GMD.N(433669), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLci1);
                this.columnLc61 = new global::System.Data.DataColumn(global::A.GMD.N(1426297), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc61);
                this.columnLcii1 = new global::System.Data.DataColumn(global::A.GMD.N(433678), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLcii1);
                this.columnLc71 = new global::System.Data.DataColumn(global::A.GMD.N(433689), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc71);
                this.columnLcT1 = new global::System.Data.DataColumn(global::A.GMD.N(1426306), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLcT1);
                this.columnLc12 = new global::System.Data.DataColumn(global::A.GMD.N(433698), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc12);
                this.columnLc22 = new global::System.Data.DataColumn(global::A.GMD.N(433707), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc22);
                this.columnLc32 = new global::System.Data.DataColumn(global::A.GMD.N(433716), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc32);
                this.columnLc42 = new global::System.Data.DataColumn(global::A.GMD.N(433725), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc42);
                this.columnLc52 = new global::System.Data.DataColumn(global::A.GMD.N(1426315), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc52);
                this.columnLci2 = new global::System.Data.DataColumn(global::A.GMD.N(433734), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLci2);
                this.columnLc62 = new global::System.Data.DataColumn(global::A.GMD.N(1426324), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc62);
                this.columnLcii2 = new global::System.Data.DataColumn(global::A.GMD.N(433743), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLcii2);
                this.columnLc72 = new global::System.Data.DataColumn(global::A.GMD.N(433754), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLc72);
                this.columnLcT2 = new global::System.Data.DataColumn(global::A.GMD.N(1426333), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLcT2);
                // MaxLength is set only after both string columns exist. The limit applies when a
                // value is assigned: a string of 129 characters in La9_1 or La10_1 throws
                // ArgumentException, while 128 characters is accepted. The other columns keep the
                // default of -1, meaning no limit.
                this.columnLa9_1.MaxLength = 128;
                this.columnLa10_1.MaxLength = 128;
            }
            
            /// <summary>
            /// The returned row is detached: it has the table's columns but is not in Rows. It
            /// stays outside the table, and outside any change tracking, until it is passed to
            /// Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public T2042P5Row NewT2042P5Row() {
                // NewRow goes through NewRowFromBuilder below, so the returned row is always an
                // T2042P5Row and this cast holds.
                return ((T2042P5Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // This override is what makes every row created by this table a T2042P5Row. Without it
                // NewRow would produce a plain DataRow and the casts elsewhere would fail.
                return new T2042P5Row(builder);
            }
            
            /// <summary>
            /// Must name the same type that NewRowFromBuilder creates. DataTable uses this type
            /// when it needs the row type without a row instance at hand, for example when it
            /// allocates row arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(T2042P5Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call comes first, so handlers attached to the untyped RowChanged event
                // run before the typed handlers.
                base.OnRowChanged(e);
                // The typed event is raised only when someone has subscribed. e.Row is always an
                // T2042P5Row here because this table creates only T2042P5Row rows.
                if ((this.T2042P5RowChanged != null)) {
                    this.T2042P5RowChanged(this, new T2042P5RowChangeEvent(((T2042P5Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // This is raised before the change is committed. An exception thrown by a handler
                // propagates to the code that set the value or ended the edit, and the change does
                // not take effect.
                base.OnRowChanging(e);
                if ((this.T2042P5RowChanging != null)) {
                    this.T2042P5RowChanging(this, new T2042P5RowChangeEvent(((T2042P5Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // By this point the row is already deleted. Handlers that read its values must ask
                // for DataRowVersion.Original, because reading the current version of a deleted
                // row throws DeletedRowInaccessibleException.
                base.OnRowDeleted(e);
                if ((this.T2042P5RowDeleted != null)) {
                    this.T2042P5RowDeleted(this, new T2042P5RowChangeEvent(((T2042P5Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // This is raised before the deletion happens, so handlers can still read the row's
                // current values here, unlike in OnRowDeleted.
                base.OnRowDeleting(e);
                if ((this.T2042P5RowDeleting != null)) {
                    this.T2042P5RowDeleting(this, new T2042P5RowChangeEvent(((T2042P5Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveT2042P5Row(T2042P5Row C) {
                // Rows.Remove takes the row out of the table at once instead of marking it Deleted
                // the way Delete does. No pending deletion is left behind for a later
                // AcceptChanges or data adapter update to act on.
                this.Rows.Remove(C);
            }
            
            /// <summary>
            /// The XML serializer calls this through the XmlSchemaProvider attribute on the class.
            /// It returns a complex type describing one table element and, as a side effect, makes
            /// sure C holds the DataSet's full schema. The same e is returned on every path, so the
            /// caller gets an identical type whether or not a schema was added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet C) {
                global::System.Xml.Schema.XmlSchemaComplexType e = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence z = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new, empty TaxDataRep is built only to read its Namespace and generate its
                // schema. None of the caller's data takes part.
                TaxDataRep t = new TaxDataRep();
                // The first wildcard has MinOccurs 0, and MaxOccurs set to decimal.MaxValue, which
                // XmlSchemaParticle treats as unbounded. Lax processing validates matching
                // elements when a schema for them is known and skips them otherwise.
                global::System.Xml.Schema.XmlSchemaAny s = new global::System.Xml.Schema.XmlSchemaAny();
                s.Namespace = global::A.GMD.N(412940);
                s.MinOccurs = new decimal(0);
                s.MaxOccurs = decimal.MaxValue;
                s.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                z.Items.Add(s);
                // The second wildcard keeps the default MaxOccurs of 1 and sets MinOccurs to 1, so
                // exactly one such element is required after any number of the first kind.
                global::System.Xml.Schema.XmlSchemaAny q = new global::System.Xml.Schema.XmlSchemaAny();
                q.Namespace = global::A.GMD.N(413005);
                q.MinOccurs = new decimal(1);
                q.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                z.Items.Add(q);
                // This attribute's fixed value is the DataSet's own Namespace. A serialized
                // instance must therefore carry exactly that value, or validation against this
                // type fails.
                global::System.Xml.Schema.XmlSchemaAttribute w = new global::System.Xml.Schema.XmlSchemaAttribute();
                w.Name = global::A.GMD.N(413088);
                w.FixedValue = t.Namespace;
                e.Attributes.Add(w);
                // The second fixed attribute takes both its name and its value from GMD lookups,
                // unlike the first, whose value comes from the DataSet.
                global::System.Xml.Schema.XmlSchemaAttribute y = new global::System.Xml.Schema.XmlSchemaAttribute();
                y.Name = global::A.GMD.N(413107);
                y.FixedValue = global::A.GMD.N(433763);
                e.Attributes.Add(y);
                e.Particle = z;
                // x is the DataSet's schema as produced by GetSchemaSerializable. Its
                // TargetNamespace is the key used to look for copies already in C.
                global::System.Xml.Schema.XmlSchema x = t.GetSchemaSerializable();
                // A duplicate check is needed only when C already holds schemas under that target
                // namespace. Otherwise control goes straight to C.Add below.
                if (C.Contains(x.TargetNamespace)) {
                    // u holds x serialized once, and v is reused as the buffer for each candidate
                    // schema in turn.
                    global::System.IO.MemoryStream u = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream v = new global::System.IO.MemoryStream();
                    try {
                        x.Write(u);
                        // Walks every schema C holds for the same target namespace, comparing each
                        // one's serialized bytes with x.
                        global::System.Collections.IEnumerator r = C.Schemas(x.TargetNamespace).GetEnumerator();
                        while (r.MoveNext()) {
                            global::System.Xml.Schema.XmlSchema p = ((global::System.Xml.Schema.XmlSchema)(r.Current));
                            // Clearing v is needed because v is reused. Without it, writing a
                            // shorter schema after a longer one would leave the earlier schema's
                            // trailing bytes in the buffer and distort both the length check and
                            // the byte comparison.
                            v.SetLength(0);
                            p.Write(v);
                            // The length check is cheap and filters first. For example, if x
                            // serializes to 4000 bytes and a candidate to 3950, the byte loop
                            // never runs for that candidate.
                            if ((u.Length == v.Length)) {
                                // Both streams are still positioned at their ends from the Write
                                // calls, so they are rewound before the byte-by-byte read.
                                u.Position = 0;
                                v.Position = 0;
                                // The loop body is empty because the condition does all the work.
                                // Each pass reads one byte from both streams, and the loop stops
                                // at the end of u or at the first pair that differs.
                                for (; ((u.Position != u.Length) 
                                            && (u.ReadByte() == v.ReadByte())); ) {
                                    ;
                                }
                                // When every byte matched, u.Position equals u.Length and e is
                                // returned without adding x. C then keeps a single copy of the
                                // DataSet schema however many times this runs.
                                if ((u.Position == u.Length)) {
                                    return e;
                                }
                            }
                        }
                    }
                    finally {
                        // Runs on every exit from the try, including the early return and any
                        // exception from Write, so both memory streams are closed in all cases.
                        if ((u != null)) {
                            u.Close();
                        }
                        if ((v != null)) {
                            v.Close();
                        }
                    }
                }
                // Reached when C had no schema under the target namespace or when no candidate
                // compared equal. x is then added, so the caller's schema set now contains the
                // DataSet's schema.
                C.Add(x);
                return e;
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class T2091DataTable : TypedTable<T2091Row> {
            
            /// <summary>
            /// Each column field below is read in this part of the class only through its matching
            /// read-only Column property. Renaming a field therefore means updating that getter as
            /// well.
            /// </summary>
            private global::System.Data.DataColumn columnSIN;

            private global::System.Data.DataColumn columnSeq;

            private global::System.Data.DataColumn columnReqd;

            private global::System.Data.DataColumn columnStreet;

            private global::System.Data.DataColumn columnProv;

            private global::System.Data.DataColumn columnPC;

            private global::System.Data.DataColumn columnCity;

            private global::System.Data.DataColumn columnCntry;

            private global::System.Data.DataColumn columnL9955;

            private global::System.Data.DataColumn columnL9954;

            private global::System.Data.DataColumn columnLine1;

            private global::System.Data.DataColumn columnLine2;

            private global::System.Data.DataColumn columnLine3;

            private global::System.Data.DataColumn columnL9956;

            private global::System.Data.DataColumn columnLine4;

            private global::System.Data.DataColumn columnLine5;

            private global::System.Data.DataColumn columnLine6;

            private global::System.Data.DataColumn columnLine7;

            private global::System.Data.DataColumn columnLine8;

            private global::System.Data.DataColumn columnLine9;

            private global::System.Data.DataColumn columnLine10;

            private global::System.Data.DataColumn columnLine11;

            private global::System.Data.DataColumn columnLine12;

            private global::System.Data.DataColumn columnLine13;

            private global::System.Data.DataColumn columnLine14;

            private global::System.Data.DataColumn columnLine15;

            private global::System.Data.DataColumn columnLine16;

            private global::System.Data.DataColumn columnLine17;

            private global::System.Data.DataColumn columnLine18;

            private global::System.Data.DataColumn columnLine19;

            /// <summary>
            /// L19O sits between Line19 and Line20 in declaration order. It is an extra column
            /// alongside the numbered Line columns, not a renumbering of them.
            /// </summary>
            private global::System.Data.DataColumn columnL19O;

            private global::System.Data.DataColumn columnLine20;

            private global::System.Data.DataColumn columnLine21;

            private global::System.Data.DataColumn columnLine22;

            private global::System.Data.DataColumn columnLine23;

            private global::System.Data.DataColumn columnLine24;

            /// <summary>
            /// Part2 is declared between Line24 and Line25, so the Line fields are not one unbroken
            /// run.
            /// </summary>
            private global::System.Data.DataColumn columnPart2;

            private global::System.Data.DataColumn columnLine25;

            private global::System.Data.DataColumn columnLine26;

            private global::System.Data.DataColumn columnLine27;

            private global::System.Data.DataColumn columnLine28;

            private global::System.Data.DataColumn columnLine29;

            private global::System.Data.DataColumn columnLine30;

            private global::System.Data.DataColumn columnLine31;

            private global::System.Data.DataColumn columnLine32;

            private global::System.Data.DataColumn columnLine33;

            private global::System.Data.DataColumn columnLine34;

            private global::System.Data.DataColumn columnLine35;

            private global::System.Data.DataColumn columnLine36;

            private global::System.Data.DataColumn columnLine37;

            private global::System.Data.DataColumn columnLine38;

            private global::System.Data.DataColumn columnLine39;

            private global::System.Data.DataColumn columnLine40;

            private global::System.Data.DataColumn columnLine41;

            private global::System.Data.DataColumn columnLine42;

            private global::System.Data.DataColumn columnLine43;

            private global::System.Data.DataColumn columnLine44;

            private global::System.Data.DataColumn columnLine45;

            private global::System.Data.DataColumn columnLine46;

            private global::System.Data.DataColumn columnLine47;

            private global::System.Data.DataColumn columnLine48;

            private global::System.Data.DataColumn columnLine49;

            private global::System.Data.DataColumn columnLine50;

            private global::System.Data.DataColumn columnLine51;

            /// <summary>
            /// Line51Q follows Line51 in the same way that L19O follows Line19, as a separate
            /// column next to its numbered line.
            /// </summary>
            private global::System.Data.DataColumn columnLine51Q;

            private global::System.Data.DataColumn columnLine52;

            private global::System.Data.DataColumn columnLine53;

            private global::System.Data.DataColumn columnLine54;

            private global::System.Data.DataColumn columnLine55;

            private global::System.Data.DataColumn columnLine56;

            /// <summary>
            /// These four events are raised by the row event overrides of this table and hold T2091RowChangeEventHandler
            /// handlers.
            /// </summary>
            private T2091RowChangeEventHandler T2091RowChanging;

            /// <summary>
            /// Each of these delegate fields stays null while nothing is attached, so any code that
            /// invokes one must check for null first, as the T2042P5 row-event overrides do.
            /// </summary>
            private T2091RowChangeEventHandler T2091RowChanged;

            private T2091RowChangeEventHandler T2091RowDeleting;

            private T2091RowChangeEventHandler T2091RowDeleted;

            /// <summary>
            /// The table name is set before InitClass runs. The BeginInit and EndInit calls bracket
            /// InitClass, so the table counts as initializing while its schema is built and
            /// finishes that state only once InitClass returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public T2091DataTable() {
                this.TableName = global::A.GMD.N(5755);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from C. It does not call InitClass, so it creates
            /// no columns and copies no rows. C must belong to a DataSet: the first comparison
            /// dereferences C.DataSet, so a standalone table makes this throw
            /// NullReferenceException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal T2091DataTable(global::System.Data.DataTable C) {
                this.TableName = C.TableName;
                // The setting is copied only when C differs from its DataSet. For example, with
                // the DataSet case-insensitive and C case-sensitive, CaseSensitive becomes true
                // here. When both are false, nothing is set and the new table keeps its default.
                if ((C.CaseSensitive != C.DataSet.CaseSensitive)) {
                    this.CaseSensitive = C.CaseSensitive;
                }
                // The locales are compared through ToString, which gives the culture name. So
                // "en-CA" and "fr-CA" differ and C.Locale is copied, while two distinct
                // CultureInfo objects with the same name count as equal.
                if ((C.Locale.ToString() != C.DataSet.Locale.ToString())) {
                    this.Locale = C.Locale;
                }
                // Namespace follows the same rule: it is copied only when C's namespace is not the
                // DataSet's.
                if ((C.Namespace != C.DataSet.Namespace)) {
                    this.Namespace = C.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any comparison. MinimumCapacity is
                // only a starting row allocation and does not limit how many rows the table can
                // hold.
                this.Prefix = C.Prefix;
                this.MinimumCapacity = C.MinimumCapacity;
            }
            
            /// <summary>
            /// This constructor is used when the table is deserialized from binary serialization.
            /// The base restores the data before InitVars runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected T2091DataTable(global::System.Runtime.Serialization.SerializationInfo C, global::System.Runtime.Serialization.StreamingContext E) : 
                    base(C, E) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the stored column object rather than looking it up by name. Indexing a row
            /// with it, as in row[table.SINColumn], skips the name lookup and keeps working if the
            /// column's ColumnName is later changed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn SINColumn {
                get {
                    return this.columnSIN;
                }
            }
            
            /// <summary>
            /// Like every Column property here, it has only a getter. Callers can change properties
            /// of the returned column, but they cannot replace which column the table hands out.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn SeqColumn {
                get {
                    return this.columnSeq;
                }
            }
            
            /// <summary>
            /// Passing the returned column to row.IsNull tests for DBNull without reading the
            /// value, which avoids a cast exception when the column is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn ReqdColumn {
                get {
                    return this.columnReqd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn StreetColumn {
                get {
                    return this.columnStreet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn ProvColumn {
                get {
                    return this.columnProv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn PCColumn {
                get {
                    return this.columnPC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn CityColumn {
                get {
                    return this.columnCity;
                }
            }
            
            /// <summary>
            /// Columns.IndexOf applied to the returned column gives its ordinal, which ties
            /// positional access back to the declared order of the columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn CntryColumn {
                get {
                    return this.columnCntry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn L9955Column {
                get {
                    return this.columnL9955;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn L9954Column {
                get {
                    return this.columnL9954;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line1Column {
                get {
                    return this.columnLine1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line2Column {
                get {
                    return this.columnLine2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line3Column {
                get {
                    return this.columnLine3;
                }
            }
            
            /// <summary>
            /// L9956 is read here after Line3 and before Line4, matching the order in which its
            /// field is declared among the Line fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn L9956Column {
                get {
                    return this.columnL9956;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line4Column {
                get {
                    return this.columnLine4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line5Column {
                get {
                    return this.columnLine5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line6Column {
                get {
                    return this.columnLine6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line7Column {
                get {
                    return this.columnLine7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line8Column {
                get {
                    return this.columnLine8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line9Column {
                get {
                    return this.columnLine9;
                }
            }
            
            /// <summary>
            /// The Line column getters all follow one pattern, returning the field of the same
            /// name. Adding a column means adding both the field and a getter like this one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line10Column {
                get {
                    return this.columnLine10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line11Column {
                get {
                    return this.columnLine11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line12Column {
                get {
                    return this.columnLine12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line13Column {
                get {
                    return this.columnLine13;
                }
            }
            
            /// <summary>
            /// Line14Column is the last getter in this part of the class. The later Line fields
            /// through Line56, and the others declared above, have no getter here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public global::System.Data.DataColumn Line14Column {
                get {
                    return this.columnLine14;
                }
            }
        }
    }
}
#pragma warning restore 1591

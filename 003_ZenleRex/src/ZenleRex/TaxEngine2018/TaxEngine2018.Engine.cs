/*
 * Defines the typed FS8Q table inside the TaxDataRep data set. Its schema has one integer key, one
 * other integer column and thirty-two double columns, with typed helpers to create, add, find and
 * remove rows. InitClass builds the columns and makes SIN the primary key. InitVars binds the
 * column fields to those columns by name, which Clone needs, and AddFS8QRow and FindBySIN rely on
 * that schema. Base DataTable row notifications are forwarded to typed events, whose handlers are
 * attached through lock-free compare-and-swap loops. GetTypedTableSchema describes the table for
 * XML serialization and adds the data set's schema to the caller's set unless an identical one is
 * already there.
 */
namespace ZenleRex.TaxEngine2018
{
    using System;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    public partial class TaxDataRep : DataSet
    {
        public partial class FS8QDataTable : TypedTable<FS8QRow>
        {
            /// <summary>
            /// Returns the row at a zero-based position in Rows, cast to the typed row; an index
            /// outside 0 to Count - 1 throws from the underlying row collection.
            /// </summary>
            public TaxDataRep.FS8QRow this[int index]
            {
                get
                {
                    return (TaxDataRep.FS8QRow) base.Rows[index];
                }
            }

            /// <summary>
            /// Produces an empty table with the same columns and constraints but no rows.
            /// </summary>
            public override DataTable Clone()
            {
                TaxDataRep.FS8QDataTable table = (TaxDataRep.FS8QDataTable) base.Clone();
                // The copy's columns are created during base.Clone, so the typed column fields
                // must be re-bound to them by name; otherwise the accessors on the clone's rows
                // would point at columns that are not in the clone.
                table.InitVars();
                return table;
            }

            /// <summary>
            /// base.Clone and other DataTable internals call this to create the new instance, so
            /// the copy is an FS8QDataTable and the cast in Clone succeeds.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new TaxDataRep.FS8QDataTable();
            }

            /// <summary>
            /// Columns are looked up by the same names InitClass uses to create them. A name changed in
            /// only one place leaves a field null here.
            /// </summary>
            internal void InitVars()
            {
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                this.columnLineA = base.Columns[global::A.GMD.N(5317)];
                this.columnL371 = base.Columns[global::A.GMD.N(1415432)];
                this.columnL373 = base.Columns[global::A.GMD.N(386470)];
                this.columnLine2_1 = base.Columns[global::A.GMD.N(385501)];
                this.columnLine2_2 = base.Columns[global::A.GMD.N(432193)];
                this.columnLine2_3 = base.Columns[global::A.GMD.N(432208)];
                this.columnLine2_4 = base.Columns[global::A.GMD.N(440040)];
                this.columnLine2_5 = base.Columns[global::A.GMD.N(440055)];
                this.columnLine2_6 = base.Columns[global::A.GMD.N(440070)];
                this.columnLine2_7 = base.Columns[global::A.GMD.N(1415441)];
                this.columnLine2_8 = base.Columns[global::A.GMD.N(1415456)];
                this.columnLine3_3 = base.Columns[global::A.GMD.N(442526)];
                this.columnLine3_4 = base.Columns[global::A.GMD.N(460076)];
                this.columnLine3_5 = base.Columns[global::A.GMD.N(1415033)];
                this.columnLine3_7 = base.Columns[global::A.GMD.N(1415063)];
                this.columnLine3_8 = base.Columns[global::A.GMD.N(1415078)];
                this.columnLine4_3 = base.Columns[global::A.GMD.N(1415093)];
                this.columnLine4_4 = base.Columns[global::A.GMD.N(1415108)];
                this.columnLine4_7 = base.Columns[global::A.GMD.N(1415138)];
                this.columnLine4_8 = base.Columns[global::A.GMD.N(1415153)];
                this.columnLine4_9 = base.Columns[global::A.GMD.N(1415471)];
                this.columnLine4_12 = base.Columns[global::A.GMD.N(1415486)];
                this.columnLine4_13 = base.Columns[global::A.GMD.N(1415503)];
                this.columnLine4_14 = base.Columns[global::A.GMD.N(1415520)];
                this.columnLine4_15 = base.Columns[global::A.GMD.N(1415537)];
                this.columnLine4_16 = base.Columns[global::A.GMD.N(1415554)];
                this.columnLine4_17 = base.Columns[global::A.GMD.N(1415571)];
                this.columnLine4_18 = base.Columns[global::A.GMD.N(1415588)];
                this.columnLine4_19 = base.Columns[global::A.GMD.N(1415605)];
                this.columnLine4_20 = base.Columns[global::A.GMD.N(1415622)];
                this.columnLine4_21 = base.Columns[global::A.GMD.N(1415639)];
                this.columnLine4_22 = base.Columns[global::A.GMD.N(1415656)];
                this.columnLine4_23 = base.Columns[global::A.GMD.N(1415673)];
            }

            /// <summary>
            /// The column order here is the positional order the row-creating overload of AddFS8QRow relies
            /// on through ItemArray. Adding or moving a column means updating that array too.
            /// </summary>
            private void InitClass()
            {
                // SIN and LineA hold integers and every other column holds doubles. Columns other
                // than SIN keep the DataColumn default of allowing DBNull, so an unset line stays
                // null rather than zero.
                this.columnSIN = new DataColumn(global::A.GMD.N(7575), typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnLineA = new DataColumn(global::A.GMD.N(5317), typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLineA);
                this.columnL371 = new DataColumn(global::A.GMD.N(1415432), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnL371);
                this.columnL373 = new DataColumn(global::A.GMD.N(386470), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnL373);
                this.columnLine2_1 = new DataColumn(global::A.GMD.N(385501), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine2_1);
                this.columnLine2_2 = new DataColumn(global::A.GMD.N(432193), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine2_2);
                this.columnLine2_3 = new DataColumn(global::A.GMD.N(432208), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine2_3);
                this.columnLine2_4 = new DataColumn(global::A.GMD.N(440040), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine2_4);
                this.columnLine2_5 = new DataColumn(global::A.GMD.N(440055), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine2_5);
                this.columnLine2_6 = new DataColumn(global::A.GMD.N(440070), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine2_6);
                this.columnLine2_7 = new DataColumn(global::A.GMD.N(1415441), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine2_7);
                this.columnLine2_8 = new DataColumn(global::A.GMD.N(1415456), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine2_8);
                this.columnLine3_3 = new DataColumn(global::A.GMD.N(442526), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine3_3);
                this.columnLine3_4 = new DataColumn(global::A.GMD.N(460076), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine3_4);
                this.columnLine3_5 = new DataColumn(global::A.GMD.N(1415033), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine3_5);
                this.columnLine3_7 = new DataColumn(global::A.GMD.N(1415063), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine3_7);
                this.columnLine3_8 = new DataColumn(global::A.GMD.N(1415078), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine3_8);
                this.columnLine4_3 = new DataColumn(global::A.GMD.N(1415093), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_3);
                this.columnLine4_4 = new DataColumn(global::A.GMD.N(1415108), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_4);
                this.columnLine4_7 = new DataColumn(global::A.GMD.N(1415138), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_7);
                this.columnLine4_8 = new DataColumn(global::A.GMD.N(1415153), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_8);
                this.columnLine4_9 = new DataColumn(global::A.GMD.N(1415471), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_9);
                this.columnLine4_12 = new DataColumn(global::A.GMD.N(1415486), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_12);
                this.columnLine4_13 = new DataColumn(global::A.GMD.N(1415503), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_13);
                this.columnLine4_14 = new DataColumn(global::A.GMD.N(1415520), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_14);
                this.columnLine4_15 = new DataColumn(global::A.GMD.N(1415537), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_15);
                this.columnLine4_16 = new DataColumn(global::A.GMD.N(1415554), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_16);
                this.columnLine4_17 = new DataColumn(global::A.GMD.N(1415571), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_17);
                this.columnLine4_18 = new DataColumn(global::A.GMD.N(1415588), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_18);
                this.columnLine4_19 = new DataColumn(global::A.GMD.N(1415605), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_19);
                this.columnLine4_20 = new DataColumn(global::A.GMD.N(1415622), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_20);
                this.columnLine4_21 = new DataColumn(global::A.GMD.N(1415639), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_21);
                this.columnLine4_22 = new DataColumn(global::A.GMD.N(1415656), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_22);
                this.columnLine4_23 = new DataColumn(global::A.GMD.N(1415673), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4_23);
                // The final argument marks this unique constraint as the primary key, which is
                // what lets Rows.Find in FindBySIN look rows up by SIN alone.
                base.Constraints.Add(new UniqueConstraint(global::A.GMD.N(1414269), new DataColumn[] { this.columnSIN }, true));
                // Together with the key constraint, a row with a null SIN, or with a SIN already
                // present in the table, is rejected with an exception when it is added or its SIN
                // is changed.
                this.columnSIN.AllowDBNull = false;
                this.columnSIN.Unique = true;
            }

            /// <summary>
            /// Handlers are combined into the backing delegate without a lock. Each pass reads the
            /// current list, builds a new one and publishes it only if the field still holds the
            /// list that was read.
            /// </summary>
            public event TaxDataRep.FS8QRowChangeEventHandler FS8QRowChangingEvent
            {
                add
                {
                    TaxDataRep.FS8QRowChangeEventHandler current = this.FS8QRowChanging;
                    TaxDataRep.FS8QRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        TaxDataRep.FS8QRowChangeEventHandler combined = (TaxDataRep.FS8QRowChangeEventHandler) Delegate.Combine(previous, value);
                        // CompareExchange returns what the field held at the moment of the swap.
                        // If another thread changed it in between, that value differs from
                        // previous, nothing is written, and the loop retries from the newer list,
                        // so no concurrent subscription is lost.
                        current = Interlocked.CompareExchange<TaxDataRep.FS8QRowChangeEventHandler>(ref this.FS8QRowChanging, combined, previous);
                    }
                    while (current != previous);
                }
                remove
                {
                    TaxDataRep.FS8QRowChangeEventHandler current = this.FS8QRowChanging;
                    TaxDataRep.FS8QRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        // Removing a handler that was never added leaves the list unchanged, and
                        // removing the last one leaves null, which the On... overrides test for
                        // before raising.
                        TaxDataRep.FS8QRowChangeEventHandler reduced = (TaxDataRep.FS8QRowChangeEventHandler) Delegate.Remove(previous, value);
                        current = Interlocked.CompareExchange<TaxDataRep.FS8QRowChangeEventHandler>(ref this.FS8QRowChanging, reduced, previous);
                    }
                    while (current != previous);
                }
            }

            /// <summary>
            /// Uses the same compare-and-swap subscription pattern as FS8QRowChangingEvent, for the
            /// delegate raised after a row has changed.
            /// </summary>
            public event TaxDataRep.FS8QRowChangeEventHandler FS8QRowChangedEvent
            {
                add
                {
                    TaxDataRep.FS8QRowChangeEventHandler current = this.FS8QRowChanged;
                    TaxDataRep.FS8QRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        TaxDataRep.FS8QRowChangeEventHandler combined = (TaxDataRep.FS8QRowChangeEventHandler) Delegate.Combine(previous, value);
                        current = Interlocked.CompareExchange<TaxDataRep.FS8QRowChangeEventHandler>(ref this.FS8QRowChanged, combined, previous);
                    }
                    while (current != previous);
                }
                remove
                {
                    TaxDataRep.FS8QRowChangeEventHandler current = this.FS8QRowChanged;
                    TaxDataRep.FS8QRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        TaxDataRep.FS8QRowChangeEventHandler reduced = (TaxDataRep.FS8QRowChangeEventHandler) Delegate.Remove(previous, value);
                        current = Interlocked.CompareExchange<TaxDataRep.FS8QRowChangeEventHandler>(ref this.FS8QRowChanged, reduced, previous);
                    }
                    while (current != previous);
                }
            }

            /// <summary>
            /// Uses the same compare-and-swap subscription pattern for the delegate raised before a
            /// row is deleted.
            /// </summary>
            public event TaxDataRep.FS8QRowChangeEventHandler FS8QRowDeletingEvent
            {
                add
                {
                    TaxDataRep.FS8QRowChangeEventHandler current = this.FS8QRowDeleting;
                    TaxDataRep.FS8QRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        TaxDataRep.FS8QRowChangeEventHandler combined = (TaxDataRep.FS8QRowChangeEventHandler) Delegate.Combine(previous, value);
                        current = Interlocked.CompareExchange<TaxDataRep.FS8QRowChangeEventHandler>(ref this.FS8QRowDeleting, combined, previous);
                    }
                    while (current != previous);
                }
                remove
                {
                    TaxDataRep.FS8QRowChangeEventHandler current = this.FS8QRowDeleting;
                    TaxDataRep.FS8QRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        TaxDataRep.FS8QRowChangeEventHandler reduced = (TaxDataRep.FS8QRowChangeEventHandler) Delegate.Remove(previous, value);
                        current = Interlocked.CompareExchange<TaxDataRep.FS8QRowChangeEventHandler>(ref this.FS8QRowDeleting, reduced, previous);
                    }
                    while (current != previous);
                }
            }

            /// <summary>
            /// Uses the same compare-and-swap subscription pattern for the delegate raised after a
            /// row is deleted.
            /// </summary>
            public event TaxDataRep.FS8QRowChangeEventHandler FS8QRowDeletedEvent
            {
                add
                {
                    TaxDataRep.FS8QRowChangeEventHandler current = this.FS8QRowDeleted;
                    TaxDataRep.FS8QRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        TaxDataRep.FS8QRowChangeEventHandler combined = (TaxDataRep.FS8QRowChangeEventHandler) Delegate.Combine(previous, value);
                        current = Interlocked.CompareExchange<TaxDataRep.FS8QRowChangeEventHandler>(ref this.FS8QRowDeleted, combined, previous);
                    }
                    while (current != previous);
                }
                remove
                {
                    TaxDataRep.FS8QRowChangeEventHandler current = this.FS8QRowDeleted;
                    TaxDataRep.FS8QRowChangeEventHandler previous;
                    do
                    {
                        previous = current;
                        TaxDataRep.FS8QRowChangeEventHandler reduced = (TaxDataRep.FS8QRowChangeEventHandler) Delegate.Remove(previous, value);
                        current = Interlocked.CompareExchange<TaxDataRep.FS8QRowChangeEventHandler>(ref this.FS8QRowDeleted, reduced, previous);
                    }
                    while (current != previous);
                }
            }

            /// <summary>
            /// Tells DataTable which row class this table holds, which keeps the casts to FS8QRow
            /// throughout the class valid.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TaxDataRep.FS8QRow);
            }

            /// <summary>
            /// The row must come from NewFS8QRow on this table and must not already be attached. A
            /// row belonging to another table, or one whose SIN duplicates an existing row, throws
            /// and is not added.
            /// </summary>
            public void AddFS8QRow(TaxDataRep.FS8QRow row)
            {
                base.Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and attaches a row in one call and returns it. The first two values
            /// are integers and all thirty-two others are doubles, in column order.
            /// </summary>
            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TaxDataRep.FS8QRow AddFS8QRow(int SIN, int LineA, double L371, double L373, double Line2_1, double Line2_2, double Line2_3, double Line2_4, double Line2_5, double Line2_6, double Line2_7, double Line2_8, double Line3_3, double Line3_4, double Line3_5, double Line3_7, double Line3_8, double Line4_3, double Line4_4, double Line4_7, double Line4_8, double Line4_9, double Line4_12, double Line4_13, double Line4_14, double Line4_15, double Line4_16, double Line4_17, double Line4_18, double Line4_19, double Line4_20, double Line4_21, double Line4_22, double Line4_23)
            {
                // NewRow goes through NewRowFromBuilder, so the result is already an FS8QRow and
                // this cast cannot fail.
                TaxDataRep.FS8QRow wum = (TaxDataRep.FS8QRow) this.NewRow();
                // Values are assigned by position, so this array must list the columns in exactly
                // the order InitClass adds them. A value that cannot be converted to its column's type
                // throws before the row is added.
                wum.ItemArray = new object[] { SIN, LineA, L371, L373, Line2_1, Line2_2, Line2_3, Line2_4, Line2_5, Line2_6, Line2_7, Line2_8, Line3_3, Line3_4, Line3_5, Line3_7, Line3_8, Line4_3, Line4_4, Line4_7, Line4_8, Line4_9, Line4_12, Line4_13, Line4_14, Line4_15, Line4_16, Line4_17, Line4_18, Line4_19, Line4_20, Line4_21, Line4_22, Line4_23 };
                // Adding raises the changing and changed events. If the key constraint rejects the
                // SIN, the exception propagates and the filled row stays detached.
                base.Rows.Add(wum);
                return wum;
            }

            /// <summary>
            /// Looks the row up through the primary-key index set up in InitClass and returns null
            /// when no row has that SIN. For example, after AddFS8QRow(123, …), FindBySIN(123)
            /// returns that row and FindBySIN(124) returns null.
            /// </summary>
            public TaxDataRep.FS8QRow FindBySIN(int SIN)
            {
                return (TaxDataRep.FS8QRow) base.Rows.Find(new object[] { SIN });
            }

            public TaxDataRep.FS8QRow NewFS8QRow()
            {
                // The new row is detached and has the table's schema. It is not part of the table
                // until it is passed to AddFS8QRow.
                return (TaxDataRep.FS8QRow) this.NewRow();
            }

            /// <summary>
            /// DataTable calls this whenever it needs a row object. Returning the typed row here is
            /// what makes NewRow, Rows and the indexer all yield FS8QRow instances.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TaxDataRep.FS8QRow(builder);
            }

            /// <summary>
            /// Base handling and the untyped RowChanged event run first. The typed event is raised
            /// afterwards with the same row and action, so typed handlers see the finished change.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.FS8QRowChanged != null)
                {
                    this.FS8QRowChanged(this, new TaxDataRep.FS8QRowChangeEvent((TaxDataRep.FS8QRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised before a row change is committed. An exception thrown by a typed or untyped
            /// handler propagates to the code making the change.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.FS8QRowChanging != null)
                {
                    this.FS8QRowChanging(this, new TaxDataRep.FS8QRowChangeEvent((TaxDataRep.FS8QRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised after the row is marked deleted, again with the base notification first.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.FS8QRowDeleted != null)
                {
                    this.FS8QRowDeleted(this, new TaxDataRep.FS8QRowChangeEvent((TaxDataRep.FS8QRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised before the row is deleted, so handlers can still read the row's current
            /// values.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.FS8QRowDeleting != null)
                {
                    this.FS8QRowDeleting(this, new TaxDataRep.FS8QRowChangeEvent((TaxDataRep.FS8QRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove deletes the row and accepts that deletion at once, so the row leaves the
            /// collection outright. Unlike calling Delete on it, it will not appear as a pending
            /// deletion in later change tracking.
            /// </summary>
            public void RemoveFS8QRow(TaxDataRep.FS8QRow row)
            {
                base.Rows.Remove(row);
            }

            /// <summary>
            /// Builds the complex type that stands for this table in an XML schema. As a side
            /// effect, it makes sure the data set's own schema is present in schemaSet.
            /// </summary>
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet schemaSet)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A throwaway data set instance, used only to read its namespace and its
                // serializable schema.
                TaxDataRep dataSet = new TaxDataRep();
                XmlSchemaAny anyFirst = new XmlSchemaAny();
                anyFirst.Namespace = global::A.GMD.N(412940);
                // A MaxOccurs of decimal.MaxValue is how XmlSchemaAny expresses an unbounded
                // count, so the first wildcard accepts zero or more elements.
                anyFirst.MinOccurs = 0m;
                anyFirst.MaxOccurs = decimal.MaxValue;
                anyFirst.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyFirst);
                XmlSchemaAny anySecond = new XmlSchemaAny();
                anySecond.Namespace = global::A.GMD.N(413005);
                // The second wildcard requires exactly one element, since MaxOccurs keeps its
                // default of one.
                anySecond.MinOccurs = 1m;
                anySecond.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anySecond);
                XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
                namespaceAttribute.Name = global::A.GMD.N(413088);
                // Fixes the attribute to the data set's namespace, so serialized content names
                // which data set it belongs to.
                namespaceAttribute.FixedValue = dataSet.Namespace;
                type.Attributes.Add(namespaceAttribute);
                XmlSchemaAttribute tableAttribute = new XmlSchemaAttribute();
                tableAttribute.Name = global::A.GMD.N(413107);
                tableAttribute.FixedValue = global::A.GMD.N(1415690);
                type.Attributes.Add(tableAttribute);
                type.Particle = sequence;
                XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
                // A schema is skipped only if it is byte-for-byte identical to one already
                // registered under the same target namespace. A different schema under that
                // namespace still falls through to the Add below.
                if (schemaSet.Contains(dataSetSchema.TargetNamespace))
                {
                    MemoryStream ownStream = new MemoryStream();
                    MemoryStream otherStream = new MemoryStream();
                    try
                    {
                        dataSetSchema.Write(ownStream);
                        IEnumerator schemas = schemaSet.Schemas(dataSetSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext())
                        {
                            XmlSchema schema = (XmlSchema) schemas.Current;
                            otherStream.SetLength(0L);
                            schema.Write(otherStream);
                            // Comparing lengths first avoids the byte loop for schemas that cannot
                            // match.
                            if (ownStream.Length == otherStream.Length)
                            {
                                ownStream.Position = 0L;
                                otherStream.Position = 0L;
                                // Each pass reads one byte from both streams. The loop stops at
                                // the first differing pair or when ownStream is exhausted, and
                                // because the lengths are equal, reaching the end means every byte
                                // matched.
                                while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte())
                                {
                                }
                                // An identical schema is already in the set, so the type is
                                // returned without adding a duplicate.
                                if (ownStream.Position == ownStream.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Both streams are closed on every exit path, including the early return
                        // inside the loop.
                        if (ownStream != null)
                        {
                            ownStream.Close();
                        }
                        if (otherStream != null)
                        {
                            otherStream.Close();
                        }
                    }
                }
                // Reached when the namespace is absent or no registered schema under it matched
                // byte for byte.
                schemaSet.Add(dataSetSchema);
                return type;
            }
        }
    }
}

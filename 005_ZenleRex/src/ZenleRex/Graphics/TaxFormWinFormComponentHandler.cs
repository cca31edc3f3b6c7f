using ZenleRex.TaxEngine;

namespace ZenleRex.Graphics
{
    /// <summary>
    /// What the lines of the T1 results page do when their links are used.
    /// </summary>
    public static class TaxFormWinFormComponentHandler
    {
        /// <summary>
        /// The line takes the dependant picked for it.
        /// </summary>
        public static void T1_RESULT1_PERSON(TaxFormWinFormComponent component, int personId)
        {
            TaxApplication.CurrentEngineManager.SetData(component.TableName, component.ColumnName, component.RowId, personId);
        }

        /// <summary>
        /// The CPP box of the line is ticked, or cleared when it was ticked.
        /// </summary>
        public static void T1_RESULT1_CPP(TaxFormWinFormComponent component)
        {
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            engine.SetData(component.TableName, component.ColumnName, component.RowId, engine.IsChecked(component.TableName, component.ColumnName, component.RowId) ? "" : "YES");
        }
    }
}

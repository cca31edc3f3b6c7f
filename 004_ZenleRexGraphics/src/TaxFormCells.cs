namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for a row of cells (its id is TaxFormComponent.TaxFormCellsId).
    /// </summary>
    public abstract class TaxFormCells : TaxFormComponent
    {
    }
}

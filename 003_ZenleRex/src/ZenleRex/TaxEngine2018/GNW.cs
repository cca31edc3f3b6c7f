/*
 * Progress callback with one method, NewStep, passed to the netfile generators.
 */
namespace ZenleRex.TaxEngine2018
{
    public interface NetfileProgress
    {
        void NewStep();
    }
}

namespace ZenleRex.TaxEngine2018
{
    public abstract class T5013ProcessorBase : TaxFormProcessor
    {
        protected T5013ProcessorBase(TaxEngineManager currentEngineMgr) : base(currentEngineMgr)
        {
        }
    }
}

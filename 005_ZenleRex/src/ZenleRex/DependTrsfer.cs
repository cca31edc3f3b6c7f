namespace ZenleRex
{
    /// <summary>
    /// Dependant credit transfer amounts for the federal and provincial sides; each Over flag sits
    /// beside the line it describes.
    /// </summary>
    public class DependTrsfer
    {
        public bool canClaimIt;
        public double fedLine2;
        public bool fedLine2Over;
        public double fedLine4;
        public bool fedLine4Over;
        public double fedLine6;
        public double Line6836;
        public double provLine2;
        public bool provLine2Over;
        public double provLine4;
        public bool provLine4Over;
        public double provLine6;
        
        public DependTrsfer()
        {
            canClaimIt = false;
            fedLine2 = 0;
            fedLine2Over = false;
            fedLine4 = 0;
            fedLine4Over = false;
            fedLine6 = 0;
            Line6836 = 0;
            provLine2 = 0;
            provLine2Over = false;
            provLine4 = 0;
            provLine4Over = false;
            provLine6 = 0;
        }
        /// <summary>
        /// All members are value types, so the copy shares nothing with the original and can be
        /// changed independently.
        /// </summary>
        public DependTrsfer MakeCopy()
        {
            return new DependTrsfer()
             {
                 canClaimIt = this.canClaimIt,
                 fedLine2 = this.fedLine2,
                 fedLine2Over = this.fedLine2Over,
                 fedLine4 = this.fedLine4,
                 fedLine4Over = this.fedLine4Over,
                 fedLine6 = this.fedLine6,
                 Line6836 = this.Line6836,
                 provLine2 = this.provLine2,
                 provLine2Over = this.provLine2Over,
                 provLine4 = this.provLine4,
                 provLine4Over = this.provLine4Over,
                 provLine6 = this.provLine6
             };
        }
    }
}

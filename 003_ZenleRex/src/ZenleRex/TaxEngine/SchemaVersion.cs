using System;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The version of the return-file layout, stored in each file with the product that wrote it.
    /// </summary>
    public static class SchemaVersion
    {
        public const int CURRENT = TaxEngineManager.TAX_YEAR;

        /// <summary>
        /// Throws when the file was not written for this product or was written by a later version
        /// of the program.
        /// </summary>
        public static void VersionCheck(SQLiteDbDriver driver, ProductVersionType product)
        {
            int version = driver.Version(product);
            if (version < 0)
                throw new Exception("This file holds no " + product + " return.");
            if (version > CURRENT)
                throw new Exception("This file was written by a later version (" + version + ") of the program.");
        }
    }
}

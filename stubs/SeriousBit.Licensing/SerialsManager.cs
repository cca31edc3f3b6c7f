// Stand-in for the SeriousBit licensing library, written for this project.
// Holds the product name, the stored serial data and the public key it is given. It has no
// way to accept a serial: nothing here validates one, so no serial passes.

namespace SeriousBit.Licensing
{
    public class SerialsManager
    {
        private readonly string product;
        private readonly string data;
        private string publicKey;

        public SerialsManager(string product, string data)
        {
            this.product = product;
            this.data = data;
        }

        public string PublicKey
        {
            get { return publicKey; }
            set { publicKey = value; }
        }
    }
}

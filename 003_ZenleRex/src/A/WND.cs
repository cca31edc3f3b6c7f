/*
 * Checks an OND record against expected values and throws an Exception, with its text taken from
 * GMD.N, on the first mismatch. N rejects a KI of -1, then any KI/DI pair that differs from the
 * static fields C and E. It then rejects an MI whose first character differs from that of BIS.DNI,
 * or whose last character is not the decimal form of E's number.
 */
using System;
namespace A{
    public static class WND{
        public static int C = 9;
        public static int E = 0;
        public static void N(OND C, LND E){
            if (C.KI == -1){
                throw new Exception(SSD.Z == 0 ? GMD.N(392404) : GMD.N(391880));
            }
            if (C.KI != WND.C || C.DI != WND.E){
                string foundVersion = string.Format(GMD.N(392826), (object)C.KI, (object)C.DI);
                string expectedVersion = string.Format(GMD.N(392826), (object)WND.C, (object)WND.E);
                throw new Exception(GMD.N(392847) + foundVersion + GMD.N(392902) + expectedVersion + GMD.N(392987) + PSD.N);
            }
            string message = "";
            try{
                string code = C.MI;
                if (!code.Substring(0, 1).Equals(BIS.DNI.Substring(0, 1))){
                    message = GMD.N(393032);
                }
                else{
                    string lastChar = code.Substring(code.Length - 1, 1);
                    // Example: with E as 2, an MI ending in "2" passes. One ending in "3" gets its
                    // own message, and any other ending gets a message chosen by whether E is 0.
                    string expectedChar = Convert.ToString((int)E);
                    if (!lastChar.Equals(expectedChar)){
                        if (lastChar.Equals(Convert.ToString(3))){
                            message = GMD.N(393202);
                        }
                        else if (E == 0){
                            message = GMD.N(393508);
                        }
                        else{
                            message = GMD.N(393686);
                        }
                    }
                }
            }
            catch (Exception){
                // Reached when Substring throws, as with an empty MI or BIS.DNI; a fallback
                // message is used if none was set yet.
                if (message.Length == 0){
                    message = GMD.N(393884);
                }
            }
            if (message.Length != 0){
                throw new Exception(message);
            }
        }
    }
}

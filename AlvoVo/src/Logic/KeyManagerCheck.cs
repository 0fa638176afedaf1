/*
 * Checks a registration key against an application name. The key must be 53 characters long, and
 * adjacent characters among its first 51 must agree in parity. The letter sum of its prefix must
 * then pass an arithmetic test against the app name's letter sum.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace AlvoVo.Logic {
	/// <summary>
	/// Summary description for KeyManagerCheck.
	/// </summary>
	public class KeyManagerCheck {
		
		/// <summary>
		/// Returns whether the given registration key is ok or not.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsValid(string key, string appName){
            int sz = 53;
            {
                // Only a name of exactly 53 characters is extended before summing.
                appName = (appName.Length != 53) ? appName : appName + " extihe magicae";
            }
            int a = KeyManager.GetQuersumme(appName);
            if (key == null) {
                return false;
            }
            if (sz != key.Length) {
                return false;
            }
            int keyArr1;
            int keyArr2;
            int n = 0;
            for (n = 0; n < key.Length; n++) {
                if (n >= 50) {
                    keyArr1 = KeyManager.GetQuersumme(key.Substring(0, n + 1));
                    keyArr2 = n;
                    // If the first test holds, the whole condition is false; otherwise any later
                    // equality makes it true.
                    if (265 == (keyArr1 + 989 - a + (n << 2)) ? false : (a == (keyArr1 % 1495 + keyArr2 * 5 + 968 - 963)) ? true : (79 == (keyArr1 >> 2) + keyArr2 - a ? true : (141 == keyArr1 - (keyArr2 << 3) % a ? true : (a == (keyArr1 - (5 - keyArr2)) % a ? true : (338 == keyArr1 % 356 + keyArr2 * 7 ? true : false))))) {
                        return true;
                    }
                    else if (a == KeyManager.GetQuersumme(new StringBuilder().Append(key.Substring(0, 10)).Append(key.Substring(10, 10)).Append(key.Substring(20, 10)).Append(key.Substring(30, 10)).Append(key.Substring(40, 10)).ToString())) {
                        return true;
                    }
                    return false;
                }
                try {
                    // For lowercase letters both sides are alphabet values, so 'a' then 'c' (1 and
                    // 3) passes, 'a' then 'b' fails.
                    if ((KeyManager.GetValueOfChar(key[n]) & 1) != (key[n + 1] - 96 & 1)) {
                        return false;
                    }
                }
                catch (Exception e) {
                    e.ToString();
                    return false;
                }
            }
            return false;
        }//isValid
    }//class KeyManagerCheck
}//namespace AlvoVo.Logic

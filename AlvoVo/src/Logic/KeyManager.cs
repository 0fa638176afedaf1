using System;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using AbCommons;

namespace AlvoVo.Logic {
	/// <summary>
	/// Helper methods computing character values and their sums for registration keys.
	/// </summary>
	public class KeyManager {
		/// <summary>
		/// Returns the Quersumme of the given input string.
		/// </summary>
		/// <param name="s">Input String.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetQuersumme(string s) {
			int sizeOfImportedData = s.Length;
			int counter = 1;
			int qs = 0;
			string intStr;
			while (sizeOfImportedData >= counter) {
				intStr = s.Substring((counter - 1), 1);
				qs = qs + GetValueOfChar(intStr[0]);
				counter++;
			}
			//while
			return qs;
		}
		//getQuersumme
		/// <summary>
		/// Returns the Letter a = 1 and z = 26.
		/// 
		/// <code>
		/// getValueOfChar('a') returns 1
		/// getValueOfChar('z') returns 26
		/// </code></summary>
		/// <param name="ch">Input Char.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetValueOfChar(char ch) {
			switch (ch) {
				case 'a':
				return 1;
				case 'b':
				return 2;
				case 'c':
				return 3;
				case 'd':
				return 4;
				case 'e':
				return 5;
				case 'f':
				return 6;
				case 'g':
				return 7;
				case 'h':
				return 8;
				case 'i':
				return 9;
				case 'j':
				return 10;
				case 'k':
				return 11;
				case 'l':
				return 12;
				case 'm':
				return 13;
				case 'n':
				return 14;
				case 'o':
				return 15;
				case 'p':
				return 16;
				case 'q':
				return 17;
				case 'r':
				return 18;
				case 's':
				return 19;
				case 't':
				return 20;
				case 'u':
				return 21;
				case 'v':
				return 22;
				case 'w':
				return 23;
				case 'x':
				return 24;
				case 'y':
				return 25;
				case 'z':
				return 26;
				default :
				return 0;
			}
		}
		//getValueOfChar
	}
}

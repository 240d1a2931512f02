/*
 * Maps a text code to an AlphabetFilter value. "ALL" and each single uppercase letter from A to Z
 * map to the member of the same name, and anything else falls back to All.
 */
using LorriLia.Tools.Utility;

namespace LorriLia.Utils
{
	public class AlphabetConstants
	{
		public static AlphabetFilter ToAlphabetFilter(string s)
		{
			switch (s)
			{
				case "ALL":
					return AlphabetFilter.All;
				case "A":
					return AlphabetFilter.A;
				case "B":
					return AlphabetFilter.B;
				case "C":
					return AlphabetFilter.C;
				case "D":
					return AlphabetFilter.D;
				case "E":
					return AlphabetFilter.E;
				case "F":
					return AlphabetFilter.F;
				case "G":
					return AlphabetFilter.G;
				case "H":
					return AlphabetFilter.H;
				case "I":
					return AlphabetFilter.I;
				case "J":
					return AlphabetFilter.J;
				case "K":
					return AlphabetFilter.K;
				case "L":
					return AlphabetFilter.L;
				case "M":
					return AlphabetFilter.M;
				case "N":
					return AlphabetFilter.N;
				case "O":
					return AlphabetFilter.O;
				case "P":
					return AlphabetFilter.P;
				case "Q":
					return AlphabetFilter.Q;
				case "R":
					return AlphabetFilter.R;
				case "S":
					return AlphabetFilter.S;
				case "T":
					return AlphabetFilter.T;
				case "U":
					return AlphabetFilter.U;
				case "V":
					return AlphabetFilter.V;
				case "W":
					return AlphabetFilter.W;
				case "X":
					return AlphabetFilter.X;
				case "Y":
					return AlphabetFilter.Y;
				case "Z":
					return AlphabetFilter.Z;
				// Matching is exact and case-sensitive, so "a", "All" or a null string also land
				// here and yield All instead of raising an error.
				default:
					return AlphabetFilter.All;
			}
		}
	}
}

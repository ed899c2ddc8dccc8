/*
 * Numbers string types from ko at 0 upward, with None at -1.
 */
using UnityEngine;

namespace Common
{
	public enum eStringType
	{
		None = -1,
		ko = 0,
		en,
		fr,
		de,
		es,
		pt,
		it,
		ja,
		In,
		Th,
		VN,
		/// <summary>
		/// Max equals 11, the count of members from ko through VN.
		/// </summary>
		Max,
	}
}

/*
 * Singleton state holding integer-keyed string values: one live table, plus one saved table for
 * each string type.
 */
using System.Collections.Generic;
using UnityEngine;
using Common;

public partial class CStringManager : CSingleton<CStringManager> {

	public static eStringType MemStringType = eStringType.Max;

	Dictionary<int, _stStringValue> MemStrings = new Dictionary<int, _stStringValue>();
	/// <summary>
	/// Slots start null; the length is (int)eStringType.Max, so the default MemStringType is not a
	/// valid index here.
	/// </summary>
	public Dictionary<int, _stStringValue>[] MemStringSave = new Dictionary<int, _stStringValue>[(int)eStringType.Max];
}

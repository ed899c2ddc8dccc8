/*
 * Switches the game's display language and serves localized strings and font sizes from
 * per-language tables. SelectLanguage sets MemStringType, runs Init, saves the choice to
 * PlayerPrefs and passes a language name to the SDK core. Init builds the chosen language's table
 * through StringSetting when its MemStringSave slot is empty, copies it into MemStrings, then asks
 * the current scene and the UI manager to refresh. The getters read either the active MemStrings
 * or a cached per-language table.
 */
using System.Collections.Generic;
using UnityEngine;
using FenvirioCommon;
using Fenvirio.FenvirioSDK;

public partial class CStringManager : CSingleton<CStringManager>
{
    public void SelectLanguage(Common.eStringType Type_)
    {
        MemStringType = Type_;

        // Init reads MemStringType, so it has to be assigned before this call.
        Init();
        PlayerPrefs.SetInt("Language", (int)Type_);
        // Each non-matching GameLanguage value sets English and a match sets the language and
        // stops, so only the last call counts. For example, a match at value 3 sends en three
        // times and then the language, while no match in 0 to 12 leaves en.
        for (int i = 0; i <= 12; i++)
        {
            if (MemStringType.ToString() == ((FenvirioCommon.GameLanguage)i).ToString())
            {
                Core.setLanguage(MemStringType.ToString());
                break;
            }
            else
            {
                Core.setLanguage(FenvirioCommon.GameLanguage.en.ToString());
            }
        }
        InGameSP.hideFloatingMenu();
        InGameSP.requestFloatingMenuInfo();
    }

    public Common.eStringType GetLanguageSet()
    {
        return MemStringType;
    }

    public void Init()
    {
        // A table is parsed only while its cache slot is null, and only the languages listed in
        // this switch get one built.
        if (MemStringSave[(int)MemStringType] == null)
        {
            switch (MemStringType)
            {
                case Common.eStringType.ko:
                    StringSettingKo();
                    break;
                case Common.eStringType.en:
                    StringSettingEn();
                    break;
                case Common.eStringType.fr:
                    StringSettingFr();
                    break;
                case Common.eStringType.de:
                    StringSettingDe();
                    break;
                case Common.eStringType.es:
                    StringSettingEs();
                    break;
                case Common.eStringType.pt:
                    StringSettingPt();
                    break;
                case Common.eStringType.it:
                    StringSettingIt();
                    break;
                case Common.eStringType.ja:
                    StringSettingJa();
                    break;
                case Common.eStringType.In:
                    StringSettingIn();
                    break;
                case Common.eStringType.Th:
                    StringSettingTh();
                    break;
                case Common.eStringType.VN:
                    StringSettingVN();
                    break;
            }
        }

        var Enumerator = MemStringSave[(int)MemStringType].GetEnumerator();
        while (Enumerator.MoveNext())
        {
            // A line whose text is the literal "null" becomes an empty string but keeps its font
            // size.
            if (string.Equals(Enumerator.Current.Value.String, "null"))
            {
                MemStrings[Enumerator.Current.Key] = new _stStringValue(string.Empty, Enumerator.Current.Value.FontSize);
            }
            else
            {
                // MemStrings is overwritten key by key and never cleared, so keys missing from the
                // new table keep the previous language's values.
                MemStrings[Enumerator.Current.Key] = Enumerator.Current.Value;
            }
        }

        // No scene may be active yet, so the scene refresh is skipped in that case.
        if (CFrameManager.GetInst.GetNowScene() != null)
            CFrameManager.GetInst.GetNowScene().LanguageSetting();

        INGUIWinMgr.GetInst.LanguageChange();

    }

    void StringSettingKo() { StringSetting(Common.eStringType.ko); }
    void StringSettingEn() { StringSetting(Common.eStringType.en); }
    void StringSettingFr() { StringSetting(Common.eStringType.fr); }
    void StringSettingDe() { StringSetting(Common.eStringType.de); }
    void StringSettingEs() { StringSetting(Common.eStringType.es); }
    void StringSettingPt() { StringSetting(Common.eStringType.pt); }
    void StringSettingIt() { StringSetting(Common.eStringType.it); }
    void StringSettingJa() { StringSetting(Common.eStringType.ja); }
    void StringSettingIn() { StringSetting(Common.eStringType.In); }
    void StringSettingTh() { StringSetting(Common.eStringType.Th); }
    void StringSettingVN() { StringSetting(Common.eStringType.VN); }

    // Loads Resources/<language>: one line a string, its line number is its index, font size and
    // text parted by a tab. Init copies the cached table into MemStrings.
    void StringSetting(Common.eStringType Type_)
    {
        var Table = new Dictionary<int, _stStringValue>();
        // Carriage returns are removed and trailing newlines trimmed, so CRLF files parse the same
        // and no empty entry is left at the end.
        string[] Lines = Resources.Load<TextAsset>(Type_.ToString()).text.Replace("\r", "").TrimEnd('\n').Split('\n');
        for (int i = 0; i < Lines.Length; i++)
        {
            string[] Fields = Lines[i].Split('\t');
            // For a line "24\tHello", Fields[0] gives FontSize 24 and Fields[1] gives the text
            // "Hello".
            Table[i] = new _stStringValue(Fields[1], int.Parse(Fields[0]));
        }
        MemStringSave[(int)Type_] = Table;
    }


    public string GetLsmString(int index)
    {
        return MemStrings[index].String;
    }
    public string GetString(int index)
    {
        // With the Max type, the method returns a fixed label plus the index instead of any text.
        if (MemStringType == Common.eStringType.Max)
            return "번호 = " + index.ToString();

        // The bound check relies on keys running from 0 to Count-1 without gaps. A negative index
        // is not checked here.
        if (index >= MemStrings.Count)
            return string.Empty;

        return MemStrings[index].String;
    }

    public string GetString(int index, Common.eStringType type_)
    {
        if (MemStringType == Common.eStringType.Max)
            return "번호 = " + index.ToString();

        // The bound is checked against the requested language's table; one not loaded yet has none.
        if (MemStringSave[(int)type_] == null || index >= MemStringSave[(int)type_].Count)
            return string.Empty;

        return MemStringSave[(int)type_][index].String;
    }

    /// <summary>
    /// An index past the end of MemStrings gives a font size of 0.
    /// </summary>
    public int GetStringSize(int index)
    {
        if (index >= MemStrings.Count)
            return 0;

        return MemStrings[index].FontSize;
    }
    public int GetStringSize(int index, Common.eStringType type_)
    {
        // As in GetString, an unloaded language or an out-of-range index gives 0 rather than
        // throwing.
        if (MemStringSave[(int)type_] == null || index >= MemStringSave[(int)type_].Count)
            return 0;

        return MemStringSave[(int)type_][index].FontSize;
    }
}

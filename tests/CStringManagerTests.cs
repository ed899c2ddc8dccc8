/*
 * Tests drive the shared CStringManager through SelectLanguage and then check the texts, font
 * sizes, saved preference and SDK language that follow from it. The manager keeps loaded tables in
 * MemStringSave and the chosen language in MemStringType across tests, so each test selects its
 * own language before reading. Some tests rely on that cache on purpose, by loading one language
 * and then reading it after switching to another. The last test registers a scene and a window so
 * it can see that a switch makes both reread their texts.
 */
using Common;
using UnityEngine;
using Fenvirio.FenvirioSDK;
using Xunit;

// The manager and the stand-ins are static, so every test stays in this one class.
public class CStringManagerTests
{
	/// <summary>
	/// A scene that copies entry 0 of the current language, so a test can tell whether the manager
	/// called LanguageSetting after a switch.
	/// </summary>
	class CTextScene : CBaseScene
	{
		public string Text;

		public override void LanguageSetting()
		{
			Text = CStringManager.GetInst.GetString(0);
		}
	}

	/// <summary>
	/// This is the one shared instance, so its cache and chosen language carry over from test to
	/// test.
	/// </summary>
	static CStringManager Manager
	{
		get { return CStringManager.GetInst; }
	}

	[Fact]
	public void SelectLanguageLoadsCachesSavesAndTellsTheSdk()
	{
		Manager.SelectLanguage(eStringType.de);

		Assert.NotNull(Manager.MemStringSave[(int)eStringType.de]);
		Assert.Equal((int)eStringType.de, PlayerPrefs.GetInt("Language"));
		Assert.Equal("de", Core.Language);
		Assert.Equal("Deutsch", Manager.GetString(0));
	}

	[Fact]
	public void GetLanguageSetTellsTheLanguageInUse()
	{
		Manager.SelectLanguage(eStringType.pt);

		Assert.Equal(eStringType.pt, Manager.GetLanguageSet());
	}

	[Fact]
	public void TextAndFontSizeInTheLanguageInUse()
	{
		Manager.SelectLanguage(eStringType.ko);

		Assert.Equal("한국어", Manager.GetString(0));
		Assert.Equal("확인", Manager.GetLsmString(1));
		Assert.Equal(24, Manager.GetStringSize(1));
	}

	[Fact]
	public void TextAndFontSizeInAnotherLoadedLanguage()
	{
		Manager.SelectLanguage(eStringType.ja);
		// After switching, ja is no longer the current language, so this shows that lookups by
		// language read any table already in the cache.
		Manager.SelectLanguage(eStringType.en);

		Assert.Equal("確認", Manager.GetString(1, eStringType.ja));
		Assert.Equal(30, Manager.GetStringSize(0, eStringType.ja));
	}

	[Fact]
	public void SdkFallsBackToEnglishForALanguageItLacks()
	{
		// Texts come from the Thai table, while the SDK has no Thai and is given English instead.
		Manager.SelectLanguage(eStringType.Th);

		Assert.Equal("en", Core.Language);
		Assert.Equal("ไทย", Manager.GetString(0));
	}

	[Fact]
	public void ReselectionTakesTheCacheAndShowsNullAsEmptyText()
	{
		Manager.SelectLanguage(eStringType.es);
		// Overwriting the cached entry means the checks below pass only if reselecting es reuses
		// the cache rather than loading the table again.
		Manager.MemStringSave[(int)eStringType.es][1] = new _stStringValue("null", 33);
		Manager.SelectLanguage(eStringType.fr);
		Manager.SelectLanguage(eStringType.es);

		Assert.Equal("Español", Manager.GetString(0));
		Assert.Equal(string.Empty, Manager.GetString(1));
		Assert.Equal(33, Manager.GetStringSize(1));
	}

	[Fact]
	public void IndexPastTheCountGivesEmptyTextAndNoSize()
	{
		Manager.SelectLanguage(eStringType.VN);

		// Index 2 is past the end of the table.
		Assert.Equal(string.Empty, Manager.GetString(2));
		Assert.Equal(0, Manager.GetStringSize(2));
		Assert.Equal(string.Empty, Manager.GetString(2, eStringType.VN));
		Assert.Equal(0, Manager.GetStringSize(2, eStringType.VN));
		// No test selects In, so its table is not loaded.
		Assert.Equal(string.Empty, Manager.GetString(0, eStringType.In));
		Assert.Equal(0, Manager.GetStringSize(0, eStringType.In));
	}

	[Fact]
	public void NoLanguageChosenGivesTheNumber()
	{
		// Max means no language is chosen, so lookups return the number itself as text, even when
		// a language is named.
		CStringManager.MemStringType = eStringType.Max;

		Assert.Equal("번호 = 5", Manager.GetString(5));
		Assert.Equal("번호 = 5", Manager.GetString(5, eStringType.ko));
	}

	[Fact]
	public void SceneAndOpenWindowsAreSetAgainWithTheNewTexts()
	{
		var Scene = new CTextScene();
		var Window = new CTextScene();
		// SelectLanguage must refresh both the current scene and every open window.
		CFrameManager.GetInst.SetNowScene(Scene);
		INGUIWinMgr.GetInst.OpenWindow(Window);

		Manager.SelectLanguage(eStringType.it);
		// This unsets the scene again, because the frame manager is shared with the other tests.
		CFrameManager.GetInst.SetNowScene(null);

		Assert.Equal("Italiano", Scene.Text);
		Assert.Equal("Italiano", Window.Text);
	}
}

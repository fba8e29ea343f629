/*
 * Each test drives the menu scripts as the engine would, sending Start and then OnMouseDown by
 * name through SendMessage. It then checks the level that Application.LoadLevel recorded and the
 * exact text captured from the console. Time.Pass moves the simulated clock forward so that a
 * coroutine waiting on WaitForSeconds can resume.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The jobs of the menus, run as the engine runs them. The stand-ins hold static state, so every test
/// is in this one class, and they run one after another.
/// </summary>
public class MenuTests
{
	AdmobVNTIS_Interstitial ad = new AdmobVNTIS_Interstitial();
	StringWriter log = new StringWriter();
	
	public MenuTests()
	{
		// Console is redirected before Awake, so every Debug.Log line from this test ends up in
		// log.
		Console.SetOut(log);
		// Awake makes this object the static instance that _showInterstitialImmediately raises
		// OnAdOpened on.
		ad.SendMessage("Awake");
	}
	
	static MonoBehaviour Started(MonoBehaviour script)
	{
		script.SendMessage("Start");
		return script;
	}
	
	[Theory]
	[InlineData(typeof(Select), "PolisCar")]
	[InlineData(typeof(Select2), "L200Car")]
	[InlineData(typeof(Select3), "Wolsvagen")]
	[InlineData(typeof(Select4), "BusCar")]
	[InlineData(typeof(Select5), "KamyonCar")]
	[InlineData(typeof(Select6), "RacingCar")]
	[InlineData(typeof(Select7), "ClassicCar")]
	[InlineData(typeof(Select8), "YarişCar")]
	public void TappingACarLoadsItsSceneAndShowsAnInterstitial(Type select, string scene)
	{
		Started((MonoBehaviour)Activator.CreateInstance(select)).SendMessage("OnMouseDown");
		
		Assert.Equal(scene, Application.loadedLevelName);
		Assert.Equal("Loading level " + scene + "\nGeldi\nAdmobVNTIS: interstitial shown\nReklamBaco\n", log.ToString());
	}
	
	[Fact]
	public void TappingMenutoLoadsCarSelectAndShowsAnInterstitial()
	{
		Started(new menuto()).SendMessage("OnMouseDown");
		
		Assert.Equal("CarSelect", Application.loadedLevelName);
		Assert.Contains("AdmobVNTIS: interstitial shown\nReklamBaco", log.ToString());
	}
	
	[Fact]
	public void AppreklamShowsAnInterstitialFortySecondsAfterStart()
	{
		Started(new appreklam());
		// At 39.5 seconds a 40-second wait has not ended. The extra 0.5 seconds reaches exactly
		// 40, and the coroutine resumes because Pass checks Key <= end.
		Time.Pass(39.5f);
		Assert.Equal("", log.ToString());
		
		Time.Pass(0.5f);
		Assert.Equal("AdmobVNTIS: interstitial shown\nReklamBaco\ntestt\n", log.ToString());
	}
	
	[Fact]
	public void BannerShowsAtStart()
	{
		Started(new clickToShowBanner());
		
		Assert.Equal("BannerGeldi\nAdmobVNTIS: banner shown\n", log.ToString());
	}
	
	[Fact]
	public void WithNoInterstitialStartSubscribesNothingAndATapStillLoadsItsScene()
	{
		// OnDestroy clears the static instance, so _get returns null.
		ad.SendMessage("OnDestroy");
		Started(new Select()).SendMessage("OnMouseDown");
		
		Assert.Equal("PolisCar", Application.loadedLevelName);
		Assert.DoesNotContain("ReklamBaco", log.ToString());
	}
}

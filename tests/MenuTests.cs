/*
 * Tests drive ScenesBehaviour and GameSettings against the stub engine and read what the stubs
 * print. Console output goes to a StringWriter set in the constructor. xUnit makes a new instance
 * for each test, so each test starts with an empty writer and checks only its own calls.
 */
using System;
using System.IO;
using GameManager;
using UnityEngine;
using Xunit;

public class MenuTests
{
    readonly StringWriter output = new StringWriter();

    public MenuTests()
    {
        Console.SetOut(output);
    }

    [Fact]
    public void PanelsOpenAndBackClosesOneAClickInOrder()
    {
        ScenesBehaviour menu = new ScenesBehaviour { optionsMenu = new GameObject(), creditsMenu = new GameObject(), prePlayMenu = new GameObject() };
        Func<string> open = () => $"{menu.optionsMenu.active} {menu.creditsMenu.active} {menu.prePlayMenu.active}";
        // New GameObjects start active, so with all three panels open, each Back is expected to
        // close one: options first, then credits.
        menu.OnClickBack();
        Assert.Equal("False True True", open());
        menu.OnClickBack();
        Assert.Equal("False False True", open());
        menu.OnClickBack();
        // The third Back closes pre-play, so Options then opens only its own panel.
        menu.OnClickOptions();
        Assert.Equal("True False False", open());
        menu.OnClickCredits();
        menu.OnClickPrePlay();
        Assert.Equal("True True True", open());
    }

    [Fact]
    public void ChangeVolumeSetsTheSourcesPresent()
    {
        AudioSource source = new AudioSource();
        // The source made before the call is expected to change, while one made after keeps the
        // default 1.
        GameSettings.ChangeVolume(0.25f);
        Assert.Equal(0.25f, source.volume);
        Assert.Equal(1f, new AudioSource().volume);
    }

    [Fact]
    public void ChangeResolutionAppliesTheModeAtTheIndex()
    {
        GameSettings.ChangeResolution(1);
        Assert.Equal("Screen 1920x1080 fullscreen True\n", output.ToString());
        // Index 2 is past the stub's two resolutions.
        Assert.Throws<IndexOutOfRangeException>(() => GameSettings.ChangeResolution(2));
    }

    [Fact]
    public void HandlersAskTheEngine()
    {
        // Panels are left null, and only engine calls are checked here.
        ScenesBehaviour menu = new ScenesBehaviour();
        menu.ResolutionChange();
        GameSettings.ChangeScene(2);
        menu.OnClickQuit();
        GameSettings.CloseGame();
        menu.OnClickStartGame();
        Assert.Equal("Screen 1280x1024 fullscreen True\nScene 2 loaded\nQuit\nQuit\nScene 1 loaded\n", output.ToString());
    }
}

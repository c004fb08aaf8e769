/*
 * Drives the real Program.Main end to end: Play's input starts with a Startbotton line, the given
 * lines follow it, and Play returns everything printed. Each case passes if its regular expression
 * matches anywhere in that output, and a trailing $ pins the match to the end of the output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    // Starts a level, plays the comma-separated lines and returns what was printed.
    static string Play(string lines)
    {
        StringWriter output = new StringWriter();
        // Commas become newlines, so "jump 10,wait" is read as two lines after the Startbotton
        // line.
        Console.SetIn(new StringReader(("Startbotton," + lines).Replace(',', '\n')));
        Console.SetOut(output);
        Program.Main();
        return output.ToString();
    }

    [Theory]
    [InlineData("player obstacle,mainmenu,Exite,touch", "npa=1\nMainlevel\nMainlevel\n$")]
    [InlineData("touch,release,wait", "player 0.18 ")]
    [InlineData("jump 10,wait", "player 1.96 .*\n.*camera 1.96 ")]
    [InlineData("jump 60", "background 20.59 ")]
    [InlineData("wait 24,obstacle wall", "obstacle 1 .*\n.*obstacle 0.96 ")]
    [InlineData("wait 9", " 15° ")]
    [InlineData("player coin,player coin,player coin,player coin", "Coins :4\nsound: coin sound\n.*Coins :6\n.*Coins :6\n$")]
    [InlineData("player coin,player obstacle,restart", "(Level.) .*Coins :2 dead\nads: interstitial \\S+ destroyed\nads: interstitial \\S+ loaded npa=1\n\\1 player -0 .*Coins :0\n$")]
    [InlineData("", "banner \\S+ loaded npa=1\nads: banner \\S+ destroyed\n.*\nLevel[12] player")]
    [InlineData("player obstacle,showads", "interstitial \\S+ loaded npa=1\n.*\n.* dead\nads: interstitial \\S+ shown\n")]
    [InlineData("wait 72", "background -20.51 ")]
    [InlineData("restart,showads", "interstitial \\S+ loaded npa=1\n(Level.*\n){3}$")]
    public void Plays(string lines, string pattern) => Assert.Matches(pattern, Play(lines));

    [Fact]
    public void StoredConsentLoadsBothAdsWithoutNpa()
    {
        PlayerPrefs.SetInt("PR#1#GDPR", 1);
        try
        {
            Assert.Matches("banner \\S+ loaded\n.*\n.*interstitial \\S+ loaded\n", Play(""));
        }
        finally
        {
            // Reset even on failure, since PlayerPrefs is static and later cases would otherwise
            // see the stored 1.
            PlayerPrefs.SetInt("PR#1#GDPR", 0);
        }
    }
}

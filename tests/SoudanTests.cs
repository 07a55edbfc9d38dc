/*
 * Checks the help screens: paging among three pages, each with its on and off buttons, the base
 * screen showing its close button, and the close button hiding all 46 explanation screens.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SoudanTests
{
    [Fact]
    public void HelpOpensOnPageOneAndItsButtonsSwitchThePage()
    {
        var soudan = Scene.Build<MsSoudan>();
        // Page 3 is shown before opening, so the test proves that opening returns to page 1.
        soudan.page[2].SetActive(true);
        soudan.gameObject.SetActive(true);
        // A null action checks the state just after opening; each pair gives the page index
        // expected.
        foreach (var (button, page) in new (System.Action, int)[] { (null, 0), (soudan.Button2Osu, 1), (soudan.Button3Osu, 2), (soudan.Button1Osu, 0) })
        {
            button?.Invoke();
            var onPage = Enumerable.Range(0, 3).Select(i => i == page).ToArray();
            Assert.Equal(onPage, soudan.page.Select(o => o.activeSelf));
            Assert.Equal(onPage, soudan.pageOnButton.Select(o => o.activeSelf));
            // Each off button shows exactly where its page's on button does not.
            Assert.Equal(onPage.Select(on => !on), soudan.pageOffButton.Select(o => o.activeSelf));
        }
    }

    [Fact]
    public void HelpBaseScreenShowsTheCloseButton()
    {
        var kiso = Scene.Build<MsSoudanKisoGamen>();
        kiso.tojiruButton.SetActive(false);
        kiso.gameObject.SetActive(true);
        Assert.True(kiso.tojiruButton.activeSelf);
    }

    [Fact]
    public void CloseButtonHidesAll46ExplanationScreens()
    {
        var tojiru = Scene.Build<MsSoudanTojiruButton>();
        tojiru.ButtonOsu();
        Assert.Equal(46, tojiru.tojiruKaisetuGamen.Length);
        Assert.All(tojiru.tojiruKaisetuGamen, o => Assert.False(o.activeSelf));
    }
}

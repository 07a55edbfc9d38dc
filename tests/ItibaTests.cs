/*
 * Checks the market screens: the sale button's dialog for each network state, a banner's purchased
 * marker, the purchase dialog's picture and text for each item, and the restore button on each
 * platform. Tests that change the static Application values save this machine's value first and
 * restore it in finally, so later tests see the real state.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Both tests that play another device are in this class, so they never run at once.
public class ItibaTests
{
    [Fact]
    public void SaleButtonShowsTheDialogOfTheNetworkState()
    {
        var button = Scene.Build<MsItibaHanbaiButton>();
        // Kept so the finally block can restore it.
        var thisMachine = Application.internetReachability;
        try
        {
            // Set outright, so the result does not depend on the machine running the test.
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            button.ButtonOsu();
            Assert.True(button.okObject.activeSelf);
            Assert.False(button.ngObject.activeSelf);
            Application.internetReachability = NetworkReachability.NotReachable;
            button.ButtonOsu();
            Assert.False(button.okObject.activeSelf);
            Assert.True(button.ngObject.activeSelf);
        }
        finally { Application.internetReachability = thisMachine; }
    }

    [Fact]
    public void BannerShowsOrHidesThePurchasedMarker()
    {
        var banner = Scene.Build<MsItibaItemBannner>();
        // Build leaves kounyuuZumiObj active, so passing false first shows that the call hides it.
        banner.ButtonHyouji(false);
        Assert.False(banner.kounyuuZumiObj.activeSelf);
        banner.ButtonHyouji(true);
        Assert.True(banner.kounyuuZumiObj.activeSelf);
    }

    [Fact]
    public void PurchaseDialogShowsEachItemAndKeepsItForAnUnknownID()
    {
        var dialog = Scene.Build<MsItibaKounyuuSeikouDialog>();
        // The test keeps this Image and compares sprites by reference with Assert.Same.
        var image = dialog.illustObj.AddComponent<Image>();
        foreach (var (itemID, sprite, name) in new[] { ("katanakake", dialog.katanakakeImg, "【刀掛】"),
            ("hodo", dialog.hodoImg, "【火床】"), ("tiryoudai", dialog.tiryoudaiImg, "【治療台】"), ("yobiyose", dialog.yobiyoseImg, "【呼び寄せの鎚") })
        {
            dialog.Hyouji(itemID);
            Assert.Same(sprite, image.sprite);
            Assert.StartsWith(name, dialog.setumei.text);
        }
        // Kept so that an unknown id can be shown to change neither the text nor the picture.
        var text = dialog.setumei.text;
        dialog.Hyouji("unknown");
        Assert.Same(dialog.yobiyoseImg, image.sprite);
        Assert.Equal(text, dialog.setumei.text);
    }

    [Fact]
    public void RestoreButtonIsHiddenOnAndroidOnly()
    {
        var market = Scene.Build<MsItibaRestoreButton>();
        var thisMachine = Application.platform;
        try
        {
            // Android hides the button, and every other platform tried shows it; hiding the market
            // after each pass lets the next SetActive(true) run OnEnable again.
            foreach (var (platform, shown) in new[] { (RuntimePlatform.Android, false), (RuntimePlatform.WindowsEditor, true), (RuntimePlatform.LinuxPlayer, true) })
            {
                Application.platform = platform;
                market.gameObject.SetActive(true);
                Assert.Equal(shown, market.RestoreButton.activeSelf);
                market.gameObject.SetActive(false);
            }
        }
        finally { Application.platform = thisMachine; }
    }
}

/*
 * Checks the after-battle victory screens. The four level-up displays start hidden, and each play
 * shows only its own seat's display. The tutorial dialog shows the page for its number and turns
 * to a second page where there is one. On the final confirm it hides itself and shows the victory
 * screen with its boss-stage object.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SentougoTests
{
    [Fact]
    public void LevelUpAnimationsStartHiddenAndPlayOnTheirSeat()
    {
        var animation = Scene.Build<MsSentougoSyouriAnimationSaisei>();
        var seats = new[] { animation.dai1sekiLvUp, animation.dai1sekiJLvUp, animation.dai2sekiLvUp, animation.dai2sekiJLvUp };
        foreach (var seat in seats) seat.AddComponent<LvUpTween>();
        animation.gameObject.SetActive(true);
        Assert.All(seats, seat => Assert.False(seat.activeSelf));
        // Set to zero first, so the (1, 1, 1) checked later shows the tween ran.
        seats[3].transform.localScale = Vector3.zero;
        animation.LvUpAnimationSaisei(1);
        animation.JLvUpAnimationSaisei(2);
        // Seat 1's LvUp is index 0 and seat 2's JLvUp is index 3; the other two stay hidden.
        Assert.Equal(new[] { true, false, false, true }, seats.Select(s => s.activeSelf));
        Assert.Equal(Vector3.one, seats[3].transform.localScale);
    }

    /// <summary>
    /// The victory screen and its boss object are built hidden and the dialog is shown, as after a
    /// win.
    /// </summary>
    private static (MsSentougoTutorialDialog, MsSentougoSyouriKakuninButton) Tutorial()
    {
        var kakunin = Scene.Build<MsSentougoSyouriKakuninButton>("syouriGamen");
        kakunin.bossStageObj.SetActive(false);
        var tutorial = Scene.Build<MsSentougoTutorialDialog>();
        tutorial.syouriGamen = kakunin.gameObject;
        tutorial.gameObject.SetActive(true);
        return (tutorial, kakunin);
    }

    [Fact]
    public void TutorialDialogWithASecondPageTurnsToItThenStartsTheBossStage()
    {
        var (tutorial, kakunin) = Tutorial();
        tutorial.DialogHyouji(2);
        // Number 2 shows tutorialObj[1], index = number − 1.
        Assert.Equal(new[] { false, true, false, false }, tutorial.tutorialObj.Select(o => o.activeSelf));
        tutorial.KakuninButtonOsu();
        Assert.False(tutorial.tutorialObj[1].activeSelf);
        // The second page is tutorialObj2[1], and the victory screen is still hidden.
        Assert.Equal(new[] { false, true }, tutorial.tutorialObj2.Select(o => o.activeSelf));
        Assert.False(kakunin.gameObject.activeSelf);
        tutorial.KakuninButtonOsu();
        Assert.False(tutorial.gameObject.activeSelf);
        Assert.True(kakunin.gameObject.activeSelf);
        Assert.True(kakunin.bossStageObj.activeSelf);
    }

    [Fact]
    public void TutorialDialogWithoutASecondPageClosesOnTheFirstConfirm()
    {
        var (tutorial, kakunin) = Tutorial();
        tutorial.DialogHyouji(3);
        Assert.Equal(new[] { false, false, true, false }, tutorial.tutorialObj.Select(o => o.activeSelf));
        tutorial.KakuninButtonOsu();
        Assert.False(tutorial.gameObject.activeSelf);
        // Number 3 has no second page, so none is shown.
        Assert.All(tutorial.tutorialObj2, o => Assert.False(o.activeSelf));
        Assert.True(kakunin.bossStageObj.activeSelf);
    }
}

/*
 * Checks the character info screens against values written into the engine's parameters. The
 * roster shows an owned face or a "?" for each character, judged by PtChara[id].lv. The detail
 * panel shows an owned character's name, lv, exp, remaining exp, tamahagane and stats, or only the
 * not-owned panel. xUnit makes a new instance, and so a fresh engine, for each test, so parameters
 * set in one test never reach another.
 */
using System.Linq;
using UnityEngine;
using Utage;
using Xunit;

public class JouhouTests
{
    private readonly AdvEngine engine = new GameObject("AdvEngine").AddComponent<AdvEngine>();

    [Fact]
    public void RosterShowsTheFaceOfOwnedCharactersOnly()
    {
        var roster = Scene.Build<MsJouhouSouRetuKaoIconHyouji>();
        roster.engine = engine;
        var ids = typeof(MsJouhouSouRetuKaoIconHyouji).GetFields().Select(f => f.Name)
            .Where(n => n.StartsWith("retuSyoji")).Select(n => n.Substring("retuSyoji".Length)).ToList();
        // The roster has 15 retuSyoji fields.
        Assert.Equal(15, ids.Count);
        // Each character owned alone in turn, so that every face reads its own character's lv.
        foreach (var owned in ids)
        {
            // Only one character is owned in each round (lv 2), so a face that read the wrong
            // character's lv would fail.
            foreach (var id in ids) engine.Param.SetParameter("PtChara[" + id + "].lv", id == owned ? 2 : 0);
            // Hiding then showing makes OnEnable run again, so the roster rereads every lv.
            roster.gameObject.SetActive(false);
            roster.gameObject.SetActive(true);
            foreach (var id in ids)
            {
                Assert.Equal(id == owned, Scene.Object(roster, "retuSyoji" + id).activeSelf);
                Assert.Equal(id != owned, Scene.Object(roster, "retuMisyoji" + id).activeSelf);
            }
        }
    }

    /// <summary>
    /// Builds a hidden panel with MsStatusSyutokuChara on the same object and zokuseiSui hidden, so
    /// the caller shows it once its values are set.
    /// </summary>
    private MsJouhouTousyouPrmRoad Panel(string bangouNamae)
    {
        var panel = Scene.Build<MsJouhouTousyouPrmRoad>();
        panel.engine = engine;
        panel.gameObject.AddComponent<MsStatusSyutokuChara>().engine = engine;
        panel.bangouNamae = bangouNamae;
        panel.zokuseiSui.SetActive(false);
        return panel;
    }

    [Fact]
    public void DetailPanelShowsAnOwnedCharacter()
    {
        var stats = new[] { "hp", "sp", "kougeki", "bougyo", "subayasa", "kaihi", "meityuu", "kaisin", "nintai", "un" };
        engine.Param.SetParameter("PtChara[0005Tyougi].lv", 3);
        engine.Param.SetParameter("PtChara[0005Tyougi].exp", 120);
        engine.Param.SetParameter("PtChara[0005Tyougi].zokusei", "水");
        engine.Param.SetParameter("PtChara[0005Tyougi].yobina", "Tyougi");
        engine.Param.SetParameter("PtChara[0005Tyougi].tamahagane", 4);
        // With exp 120 this gives the expected next-exp text "30".
        engine.Param.SetParameter("Pt0005Tyougi[lv4].exp", 150);
        for (int i = 0; i < stats.Length; i++)
        {
            engine.Param.SetParameter("Pt0005Tyougi[lv3]." + stats[i], 30 + i);
            // The lv4 stats are 40 + i, so the expected 30 + i shows the panel reads the current
            // lv, not the next.
            engine.Param.SetParameter("Pt0005Tyougi[lv4]." + stats[i], 40 + i);
        }
        var panel = Panel("0005Tyougi");
        panel.gameObject.SetActive(true);
        Assert.True(panel.syoji.activeSelf);
        Assert.False(panel.misyoji.activeSelf);
        Assert.True(panel.zokuseiSui.activeSelf);
        Assert.Equal(new[] { "Tyougi", "3", "120", "30", "4" },
            new[] { panel.meiText, panel.lvText, panel.expText, panel.nextExpText, panel.tamahaganeText }.Select(t => t.text));
        for (int i = 0; i < stats.Length; i++)
            Assert.Equal((30 + i).ToString(), Scene.Text(panel, stats[i] + "Text").text);
    }

    [Fact]
    public void DetailPanelOfACharacterNotOwnedShowsOnlyTheNotOwnedPanel()
    {
        // Lv 0 means not owned.
        engine.Param.SetParameter("PtChara[0002Yosihiro].lv", 0);
        var panel = Panel("0002Yosihiro");
        panel.gameObject.SetActive(true);
        Assert.True(panel.misyoji.activeSelf);
        Assert.False(panel.syoji.activeSelf);
        Assert.False(panel.zokuseiSui.activeSelf);
        // No value is written to lvText for a character who is not owned.
        Assert.Null(panel.lvText.text);
    }
}

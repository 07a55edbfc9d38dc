// The start: does the engine's part on the stand-ins in stubs/. It builds each screen as a scene
// would, shows it and presses its buttons like a player, and prints what each step shows.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Utage;

// A small save in the scenario engine's parameters: two characters owned, thirteen at lv 0.
var engine = new GameObject("AdvEngine").AddComponent<AdvEngine>();
// Build returns the script on a hidden object with its fields wired, so the engine can be set
// before the roster is first shown and its OnEnable runs.
var roster = Scene.Build<MsJouhouSouRetuKaoIconHyouji>();
roster.engine = engine;
// Ids are the field names after the "retuSyoji" prefix, e.g. a field retuSyoji0001Norisige would
// give 0001Norisige; the matching "retuMisyoji" field is read for the same id.
var ids = typeof(MsJouhouSouRetuKaoIconHyouji).GetFields().Select(f => f.Name)
    .Where(n => n.StartsWith("retuSyoji")).Select(n => n.Substring("retuSyoji".Length)).ToList();
// Every id starts at lv 0, the not-owned state; Save then overwrites the two owned characters.
foreach (var id in ids) engine.Param.SetParameter("PtChara[" + id + "].lv", 0);
// With lv 3 the stats go under Pt0001Norisige[lv3] and 150 under [lv4].exp, so the remaining exp
// works out to 150 − 120 = 30.
Save("0001Norisige", "Norisige", "火", lv: 3, exp: 120, nextLvExp: 150, tamahagane: 4);
Save("0005Tyougi", "Tyougi", "水", lv: 1, exp: 0, nextLvExp: 30, tamahagane: 1);

// Roster and character detail
roster.gameObject.SetActive(true);
// Lists the ids whose owned face is shown, then counts how many "?" objects are shown.
Step("Roster", "face icons " + string.Join(" ", ids.Where(id => Scene.Object(roster, "retuSyoji" + id).activeSelf))
    + "; \"?\" for " + ids.Count(id => Scene.Object(roster, "retuMisyoji" + id).activeSelf) + " of " + ids.Count);
// 0002Yosihiro is left at lv 0 by the loop above, so it shows a not-owned detail.
foreach (var id in new[] { "0001Norisige", "0002Yosihiro" })
{
    var panel = Scene.Build<MsJouhouTousyouPrmRoad>();
    panel.engine = engine;
    panel.gameObject.AddComponent<MsStatusSyutokuChara>().engine = engine;
    panel.bangouNamae = id;
    // All five element objects start active from Build; hiding them first means any shown
    // afterwards was turned on by the panel.
    foreach (var zokusei in new[] { panel.zokuseiKa, panel.zokuseiRai, panel.zokuseiFuu, panel.zokuseiMoku, panel.zokuseiSui }) zokusei.SetActive(false);
    panel.gameObject.SetActive(true);
    Step("Detail " + id, Scene.Shown(panel));
}

// Market
var hanbai = Scene.Build<MsItibaHanbaiButton>();
// The first press uses this machine's real network state.
hanbai.gameObject.SetActive(true);
hanbai.ButtonOsu();
Step("Sale button, this machine " + Application.internetReachability, Scene.Shown(hanbai));
// Stays NotReachable for the rest of the run.
Application.internetReachability = NetworkReachability.NotReachable;
hanbai.ButtonOsu();
Step("Sale button, offline device", Scene.Shown(hanbai));

var dialog = Scene.Build<MsItibaKounyuuSeikouDialog>();
// The dialog puts its picture on illustObj's Image, and Shown prints that sprite's name in
// brackets.
dialog.illustObj.AddComponent<Image>();
dialog.gameObject.SetActive(true);
// "unknown" matches none of the four items; the tests expect it to leave the previous picture and
// text in place.
foreach (var itemID in new[] { "katanakake", "hodo", "tiryoudai", "yobiyose", "unknown" })
{
    dialog.Hyouji(itemID);
    Step("Purchase dialog " + itemID, Scene.Shown(dialog));
}

var banner = Scene.Build<MsItibaItemBannner>();
banner.gameObject.SetActive(true);
foreach (var kounyuuZumi in new[] { true, false })
{
    banner.ButtonHyouji(kounyuuZumi);
    Step("Item banner, purchased " + kounyuuZumi, Scene.Shown(banner));
}

var restore = Scene.Build<MsItibaRestoreButton>();
// The object is hidden after each pass, since SetActive calls OnEnable only when an object goes
// from hidden to shown.
foreach (var platform in new[] { RuntimePlatform.Android, Application.platform })
{
    Application.platform = platform;
    restore.gameObject.SetActive(true);
    Step("Market on " + platform, Scene.Shown(restore));
    restore.gameObject.SetActive(false);
}

// After a won battle
var animation = Scene.Build<MsSentougoSyouriAnimationSaisei>();
var seats = new[] { animation.dai1sekiLvUp, animation.dai1sekiJLvUp, animation.dai2sekiLvUp, animation.dai2sekiJLvUp };
// LvUpTween sets the scale to zero and then tweens it to one; the tween finishes on the call here,
// so shown seats print (1, 1, 1).
foreach (var seat in seats) seat.AddComponent<LvUpTween>();
animation.gameObject.SetActive(true);
Step("Level-up animations, screen shown", Scene.Shown(animation));
foreach (var seki in new[] { 1, 2 })
{
    animation.LvUpAnimationSaisei(seki);
    animation.JLvUpAnimationSaisei(seki);
    Step("LvUp and JLvUp, seat " + seki, Scene.Shown(animation) + "; scales "
        + string.Join(" ", seats.Where(s => s.activeSelf).Select(s => s.transform.localScale)));
}

var kakunin = Scene.Build<MsSentougoSyouriKakuninButton>("syouriGamen");
var tutorial = Scene.Build<MsSentougoTutorialDialog>();
tutorial.syouriGamen = kakunin.gameObject;
// The tests expect number 2 to have a second page and number 3 none, so the loop keeps pressing
// confirm until the dialog hides.
foreach (var timeiBangou in new[] { 1, 3 })
{
    // Both are hidden before each round, so whatever is shown afterwards was shown by the dialog.
    kakunin.gameObject.SetActive(false);
    kakunin.bossStageObj.SetActive(false);
    tutorial.gameObject.SetActive(true);
    tutorial.DialogHyouji(timeiBangou);
    Step("Tutorial dialog " + timeiBangou, Scene.Shown(tutorial));
    while (tutorial.gameObject.activeSelf)
    {
        tutorial.KakuninButtonOsu();
        Step("  confirm pressed", tutorial.gameObject.activeSelf ? Scene.Shown(tutorial)
            : "dialog closed; victory screen shown " + kakunin.gameObject.activeSelf + ", " + Scene.Shown(kakunin));
    }
}

// Help
var kiso = Scene.Build<MsSoudanKisoGamen>();
// Hidden first, so its being shown afterwards comes from the base screen's activation.
kiso.tojiruButton.SetActive(false);
kiso.gameObject.SetActive(true);
Step("Help base screen", Scene.Shown(kiso));
var soudan = Scene.Build<MsSoudan>();
soudan.gameObject.SetActive(true);
Step("Help opened", Scene.Shown(soudan));
soudan.Button2Osu();
Step("Help page 2", Scene.Shown(soudan));
soudan.Button3Osu();
Step("Help page 3", Scene.Shown(soudan));
// Never shown: ButtonOsu is pressed directly and hides all 46 explanation screens.
var tojiru = Scene.Build<MsSoudanTojiruButton>();
tojiru.ButtonOsu();
Step("Help closed", tojiru.tojiruKaisetuGamen.Count(s => s.activeSelf) + " of " + tojiru.tojiruKaisetuGamen.Length + " explanation screens shown");

// Login-time rules
var hantei = new GameObject("MsTimeHantei").AddComponent<MsTimeHantei>();
foreach (var (zenkai, konkai) in new[] { ("2026-12-13 23:00", "2026-12-14 04:59"), ("2026-12-13 23:00", "2026-12-14 05:00"),
    ("2026-11-30 10:00", "2026-12-02 06:00"), ("2026-12-01 04:30", "2026-12-07 05:00") })
{
    // The invariant culture keeps the parse the same on any machine's locale.
    var z = DateTime.Parse(zenkai, CultureInfo.InvariantCulture);
    var k = DateTime.Parse(konkai, CultureInfo.InvariantCulture);
    // KousinHidukeAddDay takes only the earlier login: −1 before 5:00 and 0 from 5:00, so
    // "2026-12-01 04:30" gives −1.
    Step("Logins " + zenkai + " then " + konkai, "day change " + hantei.DayHenkouHantei(z, k)
        + ", consecutive " + hantei.RenzokuLoginHantei(z, k) + ", week change " + hantei.WeekHenkouHantei(z, k)
        + ", month change " + hantei.MonthHenkouHantei(z, k) + ", daily-BP day offset of the first " + hantei.KousinHidukeAddDay(z));
}

void Save(string id, string yobina, string zokusei, int lv, int exp, int nextLvExp, int tamahagane)
{
    engine.Param.SetParameter("PtChara[" + id + "].lv", lv);
    engine.Param.SetParameter("PtChara[" + id + "].exp", exp);
    engine.Param.SetParameter("PtChara[" + id + "].zokusei", zokusei);
    engine.Param.SetParameter("PtChara[" + id + "].yobina", yobina);
    engine.Param.SetParameter("PtChara[" + id + "].tamahagane", tamahagane);
    var stats = new[] { "hp", "sp", "kougeki", "bougyo", "subayasa", "kaihi", "meityuu", "kaisin", "nintai", "un" };
    // Stat i is lv × 10 + i, e.g. at lv 3 hp is 30 and un is 39.
    for (int i = 0; i < stats.Length; i++) engine.Param.SetParameter("Pt" + id + "[lv" + lv + "]." + stats[i], lv * 10 + i);
    engine.Param.SetParameter("Pt" + id + "[lv" + (lv + 1) + "].exp", nextLvExp);
}

// One printed line per step: what was done, then what the screen shows.
static void Step(string what, string shown) => Console.WriteLine(what + ": " + shown);

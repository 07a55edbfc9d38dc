/*
 * Shows a post-battle tutorial dialog: DialogHyouji stores the number and shows its first panel,
 * and the confirm button moves numbers 1 and 2 to a second panel before a later press closes the
 * dialog through the victory screen's BossStage.
 */
using UnityEngine;

public class MsSentougoTutorialDialog : MonoBehaviour
{
    private int timeiNo;
    private bool isTutorialObj2Hyouji;
    [Header("チュートリアルオブジェクト")]public GameObject[] tutorialObj = new GameObject[4];
    [Header("チュートリアルオブジェクト2")]public GameObject[] tutorialObj2 = new GameObject[2];
    [Header("勝利画面")]public GameObject syouriGamen;

    /// <summary>
    /// timeiBangou starts at 1 and must be within tutorialObj's length; only 1 and 2 set the flag
    /// that sends the next confirm press to a second panel.
    /// </summary>
    public void DialogHyouji(int timeiBangou)
    {
        timeiNo = timeiBangou;
        isTutorialObj2Hyouji = false;
        foreach(GameObject obj in tutorialObj)
        {
            obj.SetActive(false);
        }
        foreach(GameObject obj in tutorialObj2)
        {
            obj.SetActive(false);
        }
        if(timeiBangou == 1 || timeiBangou == 2)
        {
            isTutorialObj2Hyouji = true;
        }
        tutorialObj[timeiBangou-1].SetActive(true);
    }

    /// <summary>
    /// Clears the flag, so the next confirm press closes the dialog; with 2, tutorialObj[1] is
    /// hidden and tutorialObj2[1] is shown.
    /// </summary>
    public void DialogHyouji2Kaime(int timeiBangou)
    {
        tutorialObj[timeiBangou-1].SetActive(false);
        tutorialObj2[timeiBangou-1].SetActive(true);
        isTutorialObj2Hyouji = false;
    }

    public void KakuninButtonOsu()
    {
        if(isTutorialObj2Hyouji)
        {
            if(timeiNo == 1 || timeiNo == 2)
            {
                DialogHyouji2Kaime(timeiNo);
            }
            else
            {
                SyouriGamenHyouji();
            }
        }
        else
        {
            SyouriGamenHyouji();
        }
    }

    /// <summary>
    /// Calls BossStage on the victory screen's MsSentougoSyouriKakuninButton, then hides this
    /// dialog.
    /// </summary>
    private void SyouriGamenHyouji()
    {
        syouriGamen.GetComponent<MsSentougoSyouriKakuninButton>().BossStage();
        this.gameObject.SetActive(false);
    }
}

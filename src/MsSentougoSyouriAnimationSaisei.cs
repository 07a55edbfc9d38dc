/*
 * Plays level-up animations for two seats: enabling the component hides all four animation
 * objects, and each play method shows one seat's object and calls LvUp on its LvUpTween component.
 */
using UnityEngine;

public class MsSentougoSyouriAnimationSaisei : MonoBehaviour
{
    [Header("アニメーション：第一席LvUp")]public GameObject dai1sekiLvUp;
    [Header("アニメーション：第一席JLvUp")]public GameObject dai1sekiJLvUp;
    [Header("アニメーション：第二席LvUp")]public GameObject dai2sekiLvUp;
    [Header("アニメーション：第二席JLvUp")]public GameObject dai2sekiJLvUp;

    /// <summary>
    /// Hides every animation object each time this component is enabled, so an object shown by an
    /// earlier play is hidden again.
    /// </summary>
    void OnEnable()
    {
        dai1sekiLvUp.SetActive(false);
        dai1sekiJLvUp.SetActive(false);
        dai2sekiLvUp.SetActive(false);
        dai2sekiJLvUp.SetActive(false);
    }

    /// <summary>
    /// Only 1 selects the first seat; any other number, such as 0 or 3, plays the second seat's
    /// animation.
    /// </summary>
    public void LvUpAnimationSaisei(int sekiBangou)
    {
        if(sekiBangou == 1)
        {
            dai1sekiLvUp.SetActive(true);
            dai1sekiLvUp.GetComponent<LvUpTween>().LvUp();
        }
        else
        {
            dai2sekiLvUp.SetActive(true);
            dai2sekiLvUp.GetComponent<LvUpTween>().LvUp();
        }
    }
    public void JLvUpAnimationSaisei(int sekiBangou)
    {
        if(sekiBangou == 1)
        {
            dai1sekiJLvUp.SetActive(true);
            dai1sekiJLvUp.GetComponent<LvUpTween>().LvUp();
        }
        else
        {
            dai2sekiJLvUp.SetActive(true);
            dai2sekiJLvUp.GetComponent<LvUpTween>().LvUp();
        }
    }
}

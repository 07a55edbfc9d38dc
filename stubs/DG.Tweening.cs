// Stand-in for the DOTween tween library (DG.Tweening), which can't be had here: only what
// LvUpTween calls. With no frame loop to advance time, a tween completes on the call.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static void DOScale(this Transform target, Vector3 endValue, float duration)
        {
            target.localScale = endValue;
        }
    }
}

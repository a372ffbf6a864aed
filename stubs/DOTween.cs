// A small working replacement of DOTween (DG.Tweening): linear tweens on a Transform, run by the
// Unity stand-in's frame step. Only what the game calls.
using System;
using System.Collections;
using UnityEngine;

namespace DG.Tweening
{
    public enum RotateMode
    {
        LocalAxisAdd
    }

    public static class ShortcutExtensions
    {
        /// <summary>
        /// LocalAxisAdd, the one mode the game uses: adds endValue to localEulerAngles.
        /// </summary>
        public static void DOLocalRotate(this Transform transform, Vector3 endValue, float duration, RotateMode mode)
        {
            Vector3 start = transform.localEulerAngles;
            Tween(transform, duration, t => transform.localEulerAngles = start + t * endValue);
        }

        public static void DOScale(this Transform transform, float endValue, float duration)
        {
            Vector3 start = transform.localScale;
            Tween(transform, duration, t => transform.localScale = start + t * (endValue * Vector3.one - start));
        }

        public static void DOLocalMoveY(this Transform transform, float endValue, float duration)
        {
            float start = transform.localPosition.y;
            Tween(transform, duration, t => transform.localPosition.y = Mathf.Lerp(start, endValue, t));
        }

        /// <summary>
        /// Stops this transform's tweens where they stand.
        /// </summary>
        public static void DOKill(this Transform transform)
        {
            Engine.Stop(transform);
        }

        static void Tween(Transform transform, float duration, Action<float> apply)
        {
            Engine.Run(Play(duration, apply), transform);
        }

        static IEnumerator Play(float duration, Action<float> apply)
        {
            for (float elapsed = 0f; elapsed < duration; elapsed += Time.deltaTime)
            {
                apply(elapsed / duration);
                yield return null;
            }
            apply(1f);
        }
    }
}

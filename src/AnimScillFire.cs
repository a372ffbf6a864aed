/*
 * Plays a fire skill effect by showing every listed image, fading it in, holding it for waitTime
 * and fading it out, with each image on its own coroutine. Each finished fade calls DeActivSkil on
 * the room's model, so that call runs twice per image.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AnimScillFire : AnimActivScill
{
    public List<Image> images;
    public float moveHeight = 2f;
    public float moveDuration = 1f;
    public float waitTime = 2f;
    public float fadeDuration = 0.2f;
    private Dictionary<Image, Color> originalColors = new Dictionary<Image, Color>();

    public override void Activ()
    {
        // Restarting cancels any fades still running, which leaves those images at whatever alpha
        // they had reached.
        StopAllCoroutines();
        StartCoroutine(ShowOffObjects());
    }

    IEnumerator ShowOffObjects()
    {
        Game.AudioManager.PlaySound(GameResources.Audio.Fire, .5f, 0);
        foreach (Image img in images)
        {
            if (!img.gameObject.activeInHierarchy)
            {
                img.gameObject.SetActive(true);
            }

            // Not awaited, so all images animate at the same time rather than one after another.
            StartCoroutine(AnimateImage(img));
        }

        yield return null;
    }

    IEnumerator AnimateImage(Image img)
    {
        Color originalColor;
        if (!originalColors.ContainsKey(img))
        {
            originalColor = img.color;
        }
        else
        {
            originalColor = originalColors[img];
        }

        // The fade keeps the image's current RGB and changes only alpha, starting from fully
        // transparent.
        yield return StartCoroutine(FadeImage(img, 0f, 1f, fadeDuration));

        yield return new WaitForSeconds(waitTime);

        yield return StartCoroutine(FadeImage(img, 1f, 0f, fadeDuration));
    }
    IEnumerator FadeImage(Image img, float startAlpha, float endAlpha, float duration)
    {
        float elapsedTime = 0f;
        Color newColor = img.color;

        while (elapsedTime < duration)
        {
            elapsedTime += Time.deltaTime;
            // With fadeDuration 0.2 and 0.05 s frames, t goes 0.25, 0.5, 0.75, 1, so the fade
            // takes four frames.
            float t = Mathf.Clamp01(elapsedTime / duration);
            newColor.a = Mathf.Lerp(startAlpha, endAlpha, t);
            img.color = newColor;
            yield return null;
        }

        // Still sets the end alpha when duration is zero or less, because the loop then never
        // runs.
        newColor.a = endAlpha;
        img.color = newColor;

        model.state.model.DeActivSkil();
    }
}

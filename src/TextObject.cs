/*
 * Floating damage number. Init shows the value and then spins, shrinks, raises and fades the text
 * all at once before destroying it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using DG.Tweening;
public class TextObject : MonoBehaviour
{
    
    [SerializeField] float _destroyTime;

    TextMeshProUGUI _text;

    [HideInInspector]
    public CanvasGroup group;
    public void Init(float damage)
    {
        group = GetComponentInParent<CanvasGroup>();
        _text = GetComponent<TextMeshProUGUI>();
        _text.text = damage.ToString();
        transform.DOLocalRotate(new Vector3(0, 0, 30), 2, RotateMode.LocalAxisAdd);

        transform.DOScale(0, _destroyTime);
        transform.DOLocalMoveY(UnityEngine.Random.Range(10, 50), _destroyTime);
        StartCoroutine(FadeOutRandom());
    }
    IEnumerator FadeOutRandom()
    {
        // The fade uses the parent CanvasGroup. With _destroyTime 1 it lasts between 0.6 and 1 s,
        // so it can end before the scale tween.
        float fadeDuration = UnityEngine.Random.Range(_destroyTime - 0.4f, _destroyTime);
        group.alpha = 1;
        float elapsedTime = 0f;

        while (elapsedTime < fadeDuration)
        {
            elapsedTime += Time.deltaTime;
            float t = Mathf.Clamp01(elapsedTime / fadeDuration);
            group.alpha = Mathf.Lerp(1f, 0f, t);
            yield return null;
        }

        group.alpha = 0;
        // Stops any tweens still running, and the object is destroyed a further _destroyTime
        // later.
        transform.DOKill();
        Destroy(gameObject, _destroyTime);
    }
}

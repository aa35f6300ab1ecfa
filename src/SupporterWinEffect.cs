/*
 * Plays a win effect: it triggers the player's "happy" animation and cycles a sprite list on a
 * renderer every 0.1 real-time seconds, looping until StopAnimation turns the renderer off.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SupporterWinEffect : MonoBehaviour
{
    [SerializeField]
    private PlayerBaseMonoBehaviour player;
    public SpriteRenderer spriteRenderer;
    public List<Sprite> lst_sprites;
    protected Coroutine _coroutine;

    public virtual void Show()
    {
        spriteRenderer.transform.GetChild(0).gameObject.SetActive(false);
        spriteRenderer.gameObject.SetActive(true);
        player.animator.Play("happy", 0, 0);
        PlayAnimation();
    }

    protected virtual void PlayAnimation()
    {
        // The handle is kept so StopAnimation can stop the loop; each restart replaces it with the
        // newest coroutine.
        _coroutine = StartCoroutine(IEAnimation());
    }

    public virtual void StopAnimation()
    {
        if (_coroutine != null) StopCoroutine(_coroutine);
        spriteRenderer.transform.GetChild(0).gameObject.SetActive(false);
        spriteRenderer.gameObject.SetActive(false);
    }

    protected IEnumerator IEAnimation()
    {
        foreach (Sprite sp in lst_sprites)
        {
            spriteRenderer.sprite = sp;            
            // Real-time waits keep the frames advancing even when the game's time scale is zero.
            yield return new WaitForSecondsRealtime(0.1f);
        }

        // After the last frame a new coroutine restarts the cycle one frame later; with an empty
        // list it restarts every frame.
        yield return null;
        PlayAnimation();
    }
}

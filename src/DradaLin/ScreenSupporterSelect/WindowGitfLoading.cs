/*
 * Plays the gacha machine animation each time the window is enabled. It cycles the machine sprites
 * ten times, then moves and scales the ball toward its end pose, swaps the ball for the gift, and
 * one second later tells WindowGechaEvent the draw is done. A random ball sprite is picked for
 * each draw and used for both the moving ball and the gift.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

namespace DradaLin.ScreenSupporterSelect
{
    public class WindowGitfLoading : MonoBehaviour
    {
        public WindowGechaEvent windowGechaEvent;
        public RectTransform gift;
        public Image _gacha_machine;
        public Image _player_loading;
        public Image _ball_gife;
        public Sprite[] gacha_ball;
        [SerializeField]
        Sprite[] _sprite;

        Sprite ball;
        Coroutine _coroutine_run;
        int index;

        [Header("Position Gife Movement")]
        public Vector3 pos_start;
        public Vector3 pos_end;

        [Header("Scale Gife")]
        public Vector3 scale_start;
        public Vector3 scale_end = Vector3.one;
        public RectTransform wheelEffect;

        private void OnEnable()
        {
            // The ball was hidden when the last draw showed its gift.
            _player_loading.gameObject.SetActive(true);
            _player_loading.rectTransform.anchoredPosition3D = pos_start;
            _player_loading.transform.localScale = scale_start;

            // index counts full sprite cycles; resetting it makes every enable replay all ten.
            index = 0;
            PlayAnimation();
            ball = gacha_ball[UnityEngine.Random.Range(0, gacha_ball.Length)];

            _player_loading.sprite = ball;
            _ball_gife.sprite = ball;
        }


        private void ShowGachaItem()
        {
            // The scale tween starts at once, while only the move tween carries the one-second
            // delay, so the ball grows for a second before it starts moving.
            LeanTween.scale(_player_loading.gameObject, scale_end, 3f).setEase(LeanTweenType.linear);
            LeanTween.move(_player_loading.rectTransform, pos_end, 3f).setEase(LeanTweenType.linear).setOnComplete(() =>
            {
                _player_loading.gameObject.SetActive(false);
                gift.gameObject.SetActive(true);
                SHRunService.Instance.WaittingForAction(1f, () =>
                {
                    windowGechaEvent.CallBackGechaCompleted();
                });

            }).setDelay(1f);
        }

        void PlayAnimation()
        {
            _coroutine_run = StartCoroutine(IEPlay());
        }

        /// <summary>
        /// Each cycle waits one frame and then shows every sprite for 0.05 s; with four sprites,
        /// ten cycles take about 2 s plus ten frames. The coroutine restarts itself, so
        /// _coroutine_run always holds the latest cycle.
        /// </summary>
        IEnumerator IEPlay()
        {
            yield return null;
            if (index < 10)
            {
                foreach (var sp in _sprite)
                {
                    _gacha_machine.sprite = sp;
                    yield return new WaitForSeconds(0.05f);
                }
                index++;
                PlayAnimation();
            }
            else
            {
                ShowGachaItem();
            }
        }

        private void Update()
        {
            wheelEffect.Rotate(0, 0, 1f);
        }
    }
}

/*
 * Shows the supporter won from a gacha draw. RecieveSupporterGecha hides every field, spawns a
 * rarity effect, and reveals the result at once for NORMAL or after three seconds for other types.
 * SetInfo fills the texts and stars and plays a bobble animation whose callback shows the OK
 * button and flashes the rarity label for half a second. OK hands the result to
 * SupporterListSelect.CallBackFromGecha and closes the window.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

namespace DradaLin.ScreenSupporterSelect
{
    public class WindowGechaSupporterResualt : MonoBehaviour
    {
        public Image _profile;
        public Text _supporter_name_text;
        public Text _hp_text;
        public Text _dmage_text;
        public Text _power_unlock;
        public RectTransform wheel;
        public SupporterListSelect supporterListSelect;
        public SupporterData supporterData;
        public WindowGachaSupporterResultStar windowGachaSupporterResultStar;
        public GameObject effectRare;
        public GameObject effectSupperRare;
        public GameObject effectUltraRare;
        public RectTransform buttonOK;

        private void RecieveSupporterGecha(SupporterData _supporterData)
        {
            // OK stays hidden until the bobble callback in SetInfo, so the result can't be
            // accepted mid-reveal.
            buttonOK.gameObject.SetActive(false);
            supporterData = _supporterData;
            ShowEffect();
            _profile.enabled = false;
            wheel.GetComponent<Image>().enabled = false;
            _supporter_name_text.gameObject.SetActive(false);
            _hp_text.gameObject.SetActive(false);
            _dmage_text.gameObject.SetActive(false);
            _power_unlock.gameObject.SetActive(false);
            windowGachaSupporterResultStar.gameObject.SetActive(false);

            if (supporterData.type == SUPPORTERTYPE.NORMAL)
            {
                // NORMAL supporters have no rarity text (GetPlayerTypeText returns empty), so the
                // label child is hidden.
                _profile.transform.GetChild(0).gameObject.SetActive(false);
                SetInfo(_supporterData);
            }
            else
            {
                Wait(3f, () =>
               {
                   SetInfo(_supporterData);
               });
            }
        }

        private void ShowEffect()
        {
            GameObject _effect = null;
            // Each rarity maps to its effect prefab; NORMAL leaves _effect null, but the
            // instantiation below is skipped for NORMAL.
            if (supporterData.type == SUPPORTERTYPE.RARE) _effect = effectRare;
            else if (supporterData.type == SUPPORTERTYPE.SUPER_RARE) _effect = effectSupperRare;
            else if (supporterData.type == SUPPORTERTYPE.ULTRA_RARE) _effect = effectUltraRare;

            if (supporterData.type != SUPPORTERTYPE.NORMAL)
            {
                GameObject effectgo = Instantiate(_effect, _profile.transform.position, Quaternion.identity);
                Vector3 position = _profile.transform.position;
                // The clone is placed at the profile's position with z forced to 80.
                position.z = 80f;
                effectgo.AddComponent<DestroyEffect>();
                effectgo.transform.position = position;
                effectgo.gameObject.SetActive(true);
            }
        }

        private void SetInfo(SupporterData _supporterData)
        {
            Sprite sprite = GameData.Instance.gameResources.lst_Supporter_sprites[_supporterData.id];
            // Only the code inside the callback waits for the animation; the sprite and fields
            // below are set right away.
            _profile.rectTransform.AnimationBobblePlay(() =>
            {
                buttonOK.gameObject.SetActive(true);
                _profile.transform.GetChild(0).GetComponent<Text>().text = GetPlayerTypeText();
                _profile.transform.GetChild(0).gameObject.SetActive(true);
                Wait(0.5f, () =>
                {
                    _profile.transform.GetChild(0).gameObject.SetActive(false);
                });
            });
            _profile.sprite = sprite;
            wheel.GetComponent<Image>().enabled = true;
            _profile.enabled = true;
            _supporter_name_text.gameObject.SetActive(true);
            _hp_text.gameObject.SetActive(true);
            _dmage_text.gameObject.SetActive(true);
            _power_unlock.gameObject.SetActive(true);
            windowGachaSupporterResultStar.gameObject.SetActive(true);

            _supporter_name_text.text = _supporterData.name;
            _hp_text.text = ((int)_supporterData.hp).ToString();
            _dmage_text.text = ((int)_supporterData.damage).ToString();
            _power_unlock.text = _supporterData.powerUnlock.ToString();
            // The stars are read from the field, which RecieveSupporterGecha set to this same
            // supporter.
            windowGachaSupporterResultStar.SetStar(supporterData);
        }

        /// <summary>
        /// Returns an empty string for NORMAL or any unlisted type.
        /// </summary>
        string GetPlayerTypeText()
        {
            string text = string.Empty;
            if (supporterData.type == SUPPORTERTYPE.RARE) text = "Rare";
            else if (supporterData.type == SUPPORTERTYPE.SUPER_RARE) text = "Super Rare";
            else if (supporterData.type == SUPPORTERTYPE.ULTRA_RARE) text = "Ultra Rare";
            return text;
        }

        public void OK()
        {
            supporterListSelect.CallBackFromGecha(this.supporterData);
            this.gameObject.SetActive(false);
        }

        /// <summary>
        /// The delay runs as a coroutine on this object, so deactivating the window stops any
        /// pending reveal or label hide.
        /// </summary>
        void Wait(float time, Action onAction)
        {
            StartCoroutine(IEWait(time, onAction));
        }

        System.Collections.IEnumerator IEWait(float time, Action onAction)
        {
            yield return new WaitForSeconds(time);
            if (onAction != null) onAction();
        }

        private void Update()
        {
            // The rotation is per frame, so speed follows the frame rate; at 60 fps the wheel
            // turns 60 degrees a second.
            wheel.Rotate(0, 0, 1f);
        }
    }
}

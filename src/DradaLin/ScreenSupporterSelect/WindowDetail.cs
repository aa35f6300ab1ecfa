/*
 * Slides a detail panel between two local positions with LeanTween and fills its picture, name and
 * description from either a supporter record or an item record. Show and Hide each start a tween
 * and swap which of the two slider buttons is active, so only one button is visible at a time. The
 * SetInfo overloads look the sprite up by the record's id in the shared game resources.
 */
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

namespace DradaLin.ScreenSupporterSelect
{
    public class WindowDetail : MonoBehaviour
    {
        public Property property;
        public RectTransform buttonSlider_off;
        public RectTransform buttonSlider;
        /// <summary>
        /// Local-position targets for the tween: showing moves x to -150 and hiding moves it to 25,
        /// both at y 30.
        /// </summary>
        public Vector3 position_show = new Vector3(-150f, 30, 0);
        public Vector3 position_hide = new Vector3(25, 30, 0);

        /// <summary>
        /// Slides the panel in; the slider button swaps for the one that slides it out.
        /// </summary>
        public void Show()
        {
            Move(position_show, 0.3f, LeanTweenType.easeOutBack, null);
            buttonSlider.gameObject.SetActive(false);
            buttonSlider_off.gameObject.SetActive(true);
        }

        public void Hide()
        {
            Move(position_hide, 0.3f, LeanTweenType.easeOutBack, null);
            buttonSlider.gameObject.SetActive(true);
            buttonSlider_off.gameObject.SetActive(false);
        }


        /// <summary>
        /// This overload only runs the callback, if one is given; the panel does not move and the
        /// buttons are not swapped.
        /// </summary>
        public void Hide(System.Action onAction)
        {
            if (onAction != null) onAction();
        }

        private void Move(Vector3 pos, float time, LeanTweenType type, System.Action oncompleted)
        {
            // Cancelling any running tween on this object first stops a Show and a Hide called in
            // quick succession from both driving the position.
            LeanTween.cancel(this.gameObject);
            LeanTween.moveLocal(this.gameObject, pos, time).setEase(type).setOnComplete(() => { if (oncompleted != null) oncompleted(); });
        }

        public void SlideButton()
        {
            Show();
        }

        public void SetInfo(SupporterData _supporterData)
        {
            // The supporter id is used directly as an index into the sprite list, so it must be
            // inside that list's range.
            property.profile.sprite = GameData.Instance.gameResources.lst_Supporter_sprites[_supporterData.id];
            property.name.text = _supporterData.name;
            property.discription.text = _supporterData.discription;
        }

        public void SetInfo(ItemData _itemData)
        {
            property.profile.sprite = GameData.Instance.gameResources.lst_Item_Sprites[_itemData.id];
            property.name.text = _itemData.name;
            property.discription.text = _itemData.discription;
        }

        [System.Serializable]
        public class Property
        {
            public Image profile;
            public Text name;
            public Text discription;
        }
    }
}

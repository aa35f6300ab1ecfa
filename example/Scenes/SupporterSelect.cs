using DradaLin.ScreenSupporterSelect;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Builds the supporter select screen: the two panels, the shared detail window, the draw
    /// window and the information popup.
    /// </summary>
    static void SupporterSelect()
    {
        Transform templates = Templates();
        Transform canvas = UI("Canvas", null).transform;
        var manager = UI("SupporterSelectManager", canvas, typeof(SupporterSelectManager)).GetComponent<SupporterSelectManager>();
        // Scene names are plain strings; renaming a scene means changing them here.
        manager.sceneName_play = "Play";
        manager.sceneName_back = "UpdateSupporter";
        Set(manager, "_text_gem_count", Label("Gem", manager.transform));
        Set(manager, "_text_coin_count", Label("Coin", manager.transform));

        var detail = UI("WindowDetail", canvas, typeof(WindowDetail)).GetComponent<WindowDetail>();
        detail.property.profile = UI("Profile", detail.transform, typeof(Image)).GetComponent<Image>();
        detail.property.name = Label("DetailName", detail.transform);
        detail.property.discription = Label("DetailDescription", detail.transform);
        detail.buttonSlider = UI("ButtonSlider", detail.transform, typeof(Image)).GetComponent<RectTransform>();
        detail.buttonSlider_off = UI("ButtonSliderOff", detail.transform, typeof(Image)).GetComponent<RectTransform>();
        detail.buttonSlider_off.gameObject.SetActive(false);
        // Starts at position_hide, read from the component just added, so the detail window begins
        // off its shown place.
        detail.transform.localPosition = detail.position_hide;
        // The manager, the supporter list and the item window all share this one detail window.
        manager.windowDetail = detail;

        // The supporter panel: the owned supporters and the row of four slots.
        GameObject supporterPanel = UI("SupporterPanel", canvas);
        var list = UI("SupporterListSelect", supporterPanel.transform, typeof(SupporterListSelect)).GetComponent<SupporterListSelect>();
        var selected = UI("WindowSupporterSelected", supporterPanel.transform, typeof(WindowSupporterSelected)).GetComponent<WindowSupporterSelected>();
        list._parent = UI("Content", list.transform).transform;
        list.windowDetail = detail;
        list.windowSupporterSelected = selected;
        GameObject supporterItem = UI("SupporterItem", templates, typeof(Image), typeof(ItemSupporterSelect));
        var item = supporterItem.GetComponent<ItemSupporterSelect>();
        item._profile = UI("Profile", supporterItem.transform, typeof(Image)).GetComponent<Image>();
        item._gemCount = Label("Cost", supporterItem.transform);
        item._hp_text = Label("HP", supporterItem.transform);
        item._damge_text = Label("Damage", supporterItem.transform);
        item._blank = UI("Blank", supporterItem.transform, typeof(Image)).GetComponent<RectTransform>();
        list._prefab = supporterItem;
        GameObject slot = UI("SupporterSlot", templates, typeof(ItemWindowSupporterSelected));
        var slotItem = slot.GetComponent<ItemWindowSupporterSelected>();
        slotItem.widowSupporterSelected = selected;
        slotItem._rt_profile = UI("Frame", slot.transform).GetComponent<RectTransform>();
        slotItem._profile = UI("Profile", slotItem._rt_profile, typeof(Image)).GetComponent<Image>();
        // The frame is hidden in the template, so a slot starts with no profile shown.
        slotItem._rt_profile.gameObject.SetActive(false);
        selected._prefab = slot;
        selected.supporterListSelect = list;

        // The item panel: the items and the one item slot.
        GameObject itemPanel = UI("ItemPanel", canvas);
        var items = UI("WindowItemSelect", itemPanel.transform, typeof(WindowItemSelect)).GetComponent<WindowItemSelect>();
        var itemSelected = UI("WindowItemSelected", itemPanel.transform, typeof(WindowItemSelected)).GetComponent<WindowItemSelected>();
        items.contan = UI("Content", items.transform).transform;
        items.windowDetail = detail;
        itemSelected.contan = UI("Content", itemSelected.transform).transform;
        itemSelected.windowItemSelect = items;
        GameObject itemTemplate = UI("Item", templates, typeof(ItemSelect));
        var itemSelect = itemTemplate.GetComponent<ItemSelect>();
        itemSelect._profile = UI("Profile", itemTemplate.transform, typeof(Image)).GetComponent<Image>();
        itemSelect._text_count = Label("Count", itemTemplate.transform);
        itemSelect._blank = UI("Blank", itemTemplate.transform, typeof(Image)).GetComponent<Image>();
        itemSelect.windowItemSelect = items;
        itemSelect.windowItemSelected = itemSelected;
        items._prefab = itemTemplate;
        GameObject itemSlot = UI("ItemSlot", templates, typeof(ItemSelected));
        var itemSlotItem = itemSlot.GetComponent<ItemSelected>();
        GameObject itemFrame = UI("Frame", itemSlot.transform);
        itemSlotItem._profile = UI("Profile", itemFrame.transform, typeof(Image)).GetComponent<Image>();
        itemSlotItem.windowItemSelected = itemSelected;
        // The item slot template also starts with its frame and profile hidden.
        itemFrame.SetActive(false);
        itemSelected._prefab = itemSlot;
        // Only the item panel starts hidden; the supporter panel is shown.
        itemPanel.SetActive(false);
        // Index 0 is the supporter panel and index 1 is the item panel.
        manager.panel = new[] { supporterPanel.GetComponent<RectTransform>(), itemPanel.GetComponent<RectTransform>() };

        manager.window_information = Label("WindowInformation", canvas, "サポーターを1人以上選んでください。").GetComponent<RectTransform>();
        // The message is hidden until shown.
        manager.window_information.gameObject.SetActive(false);
        var twitter = UI("ButtonTwitterGacha", canvas, typeof(Image), typeof(EventTwitterGacha)).GetComponent<EventTwitterGacha>();
        twitter.button_twitter_gacha = twitter.GetComponent<Image>();
        // GachaWindows returns the draw window already hidden, with the supporter list wired into
        // its result window.
        manager.window_gecha = GachaWindows(canvas, templates, list).GetComponent<RectTransform>();
        ScreenInformation(canvas);
    }

    /// <summary>The draw window, with the machine and ball, the gift and the result window.</summary>
    static GameObject GachaWindows(Transform canvas, Transform templates, SupporterListSelect list)
    {
        var gacha = UI("WindowGechaEvent", canvas, typeof(WindowGechaEvent)).GetComponent<WindowGechaEvent>();
        gacha.titleText = Label("Title", gacha.transform);
        gacha._gem_count = Label("GachaGem", gacha.transform);
        gacha._coin_count = Label("GachaCoin", gacha.transform);
        // The coin and Twitter sprites are two separate blanks, both held by the draw window.
        gacha._coinSprite = Blank("button_coin");
        gacha._twiterSprite = Blank("button_twitter");
        gacha.ButtonPlayImage = UI("ButtonPlay", gacha.transform, typeof(Image)).GetComponent<Image>();
        gacha.ButtonPlayText = Label("ButtonPlayText", gacha.ButtonPlayImage.transform);
        gacha.windowTwitterWaiting = Label("TwitterWaiting", gacha.transform, "つぶやいています…").GetComponent<RectTransform>();
        gacha.windowTwitterWaiting.gameObject.SetActive(false);

        GameObject giftWindow = UI("WindowGift", gacha.transform);
        var loading = UI("WindowGitfLoading", giftWindow.transform, typeof(WindowGitfLoading)).GetComponent<WindowGitfLoading>();
        loading.windowGechaEvent = gacha;
        loading._gacha_machine = UI("GachaMachine", loading.transform, typeof(Image)).GetComponent<Image>();
        loading._player_loading = UI("Ball", loading.transform, typeof(Image)).GetComponent<Image>();
        loading._ball_gife = UI("GiftBall", loading.transform, typeof(Image)).GetComponent<Image>();
        // Three ball sprites. The machine below has four frames, machine_0 to machine_3.
        loading.gacha_ball = new[] { Blank("ball_red"), Blank("ball_blue"), Blank("ball_gold") };
        Set(loading, "_sprite", new[] { Blank("machine_0"), Blank("machine_1"), Blank("machine_2"), Blank("machine_3") });
        // The ball rises 180, from y -60 to 120, starting at 0.3 scale. The z scale stays 1.
        loading.pos_start = new Vector3(0, -60, 0);
        loading.pos_end = new Vector3(0, 120, 0);
        loading.scale_start = new Vector3(0.3f, 0.3f, 1);
        loading.wheelEffect = UI("WheelEffect", loading.transform, typeof(Image)).GetComponent<RectTransform>();
        loading.gift = Label("Gift", giftWindow.transform, "プレゼント").GetComponent<RectTransform>();
        // The draw window and the loading window share one gift label.
        gacha.gift = loading.gift;
        gacha.gechaLoading = loading;
        gacha._window_gecha_gift = giftWindow.GetComponent<RectTransform>();
        // Hidden only after the loading window holds its children, so they start hidden with it.
        giftWindow.SetActive(false);

        var result = UI("WindowGechaSupporterResualt", gacha.transform, typeof(WindowGechaSupporterResualt)).GetComponent<WindowGechaSupporterResualt>();
        result._profile = UI("Profile", result.transform, typeof(Image)).GetComponent<Image>();
        // The rarity label sits on the profile image and starts hidden.
        Label("Rarity", result._profile.transform).gameObject.SetActive(false);
        result._supporter_name_text = Label("Name", result.transform);
        result._hp_text = Label("HP", result.transform);
        result._dmage_text = Label("Damage", result.transform);
        result._power_unlock = Label("Cost", result.transform);
        result.wheel = UI("Wheel", result.transform, typeof(Image)).GetComponent<RectTransform>();
        result.supporterListSelect = list;
        result.windowGachaSupporterResultStar = UI("Stars", result.transform, typeof(WindowGachaSupporterResultStar)).GetComponent<WindowGachaSupporterResultStar>();
        // Five star images here, against three on level buttons. Only the objects are made; no
        // list refers to them.
        for (int i = 0; i < 5; i++) Label("Star", UI("StarImage", result.windowGachaSupporterResultStar.transform, typeof(Image)).transform, "★");
        // The rarity effects live under templates, not under the result window.
        result.effectRare = UI("EffectRare", templates, typeof(Image));
        result.effectSupperRare = UI("EffectSuperRare", templates, typeof(Image));
        result.effectUltraRare = UI("EffectUltraRare", templates, typeof(Image));
        result.buttonOK = UI("ButtonOK", result.transform, typeof(Image)).GetComponent<RectTransform>();
        gacha._window_gecha_supporter_resualt = result.GetComponent<RectTransform>();
        // The result window is hidden, then the whole draw window. A child under an inactive
        // parent stays hidden either way.
        result.gameObject.SetActive(false);
        gacha.gameObject.SetActive(false);
        return gacha.gameObject;
    }
}

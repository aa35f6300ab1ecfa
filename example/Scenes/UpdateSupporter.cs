/*
 * Builds the upgrade scene's UI in code. It makes a controller with a play button, gem and coin
 * labels and three tab buttons, plus one shared confirm window, the information popup, and three
 * list windows for supporters, towers and item boosts. Each list window gets a Content holder and
 * a row template made under the templates holder, and every row template is linked to the confirm
 * window. The controller gets the three windows only once all are built. The confirm window is
 * then moved last among its siblings so it draws above them.
 */
using DradaLin.Common;
using DradaLin.UpdateSupporter;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static void UpdateSupporter()
    {
        // Row templates are made under this holder rather than under a window's Content, and each
        // is handed to its window as the prefab.
        Transform templates = Templates();
        Transform canvas = UI("Canvas", null).transform;

        // Fields given here by name as strings go through Set; the others are assigned directly.
        var controller = UI("WindowUpdateSupporterController", canvas, typeof(WindowUpdateSupporterController)).GetComponent<WindowUpdateSupporterController>();
        controller.buttonPlay = UI("ButtonPlay", controller.transform, typeof(Image)).GetComponent<RectTransform>();
        Set(controller, "gem_count_text", Label("Gem", controller.transform));
        Set(controller, "coin_coutText", Label("Coin", controller.transform));
        Set(controller, "button_window_update_supporter", UI("TabSupporter", controller.transform, typeof(Image)).transform);
        Set(controller, "button_window_update_tower_supporter", UI("TabTower", controller.transform, typeof(Image)).transform);
        Set(controller, "button_window_buy_item_boost", UI("TabItemBoost", controller.transform, typeof(Image)).transform);

        // The confirm window is built before the list windows because each row template below
        // stores a reference to it.
        WindowUpdateSupporterInfo info = ConfirmWindow(canvas);
        ScreenInformation(canvas);

        var supporters = UI("WindowUpdateSupporter", canvas, typeof(WindowUpdateSupporter)).GetComponent<WindowUpdateSupporter>();
        Set(supporters, "conten", UI("Content", supporters.transform).transform);
        GameObject row = UI("SupporterRow", templates, typeof(ItemSupporterUpdate));
        var rowItem = row.GetComponent<ItemSupporterUpdate>();
        // Assignments through p target the row's property object, so the row template gets these
        // Texts and Images.
        var p = rowItem.property;
        p.profile = UI("Profile", row.transform, typeof(Image)).GetComponent<Image>();
        p.name_text = Label("Name", row.transform);
        p.level_text = Label("Level", row.transform);
        p.hp_text = Label("HP", row.transform);
        p.damage_text = Label("Damage", row.transform);
        p.circle_attack_level = UI("AttackBadge", row.transform, typeof(Image)).GetComponent<RectTransform>();
        // The attack level label is a child of its badge, so it moves and hides with the badge.
        p.attack_level = Label("AttackLevel", p.circle_attack_level);
        // The lock marker is a label given its text here, stored by its RectTransform.
        p.lock_item = Label("Lock", row.transform, "ロック").GetComponent<RectTransform>();
        p.buttonUpdate = UI("ButtonUpdate", row.transform, typeof(Image), typeof(Button)).GetComponent<Button>();
        rowItem.windowUpdateSupporterInfo = info;
        Set(supporters, "prefab", row);

        var towers = UI("WindowUpdateTowerSupporter", canvas, typeof(WindowUpdateTowerSupporter)).GetComponent<WindowUpdateTowerSupporter>();
        towers._content = UI("Content", towers.transform).transform;
        // The order must follow DataSpawnType after NONE, because TowerItem.GetSprite reads index
        // (int)type - 1, so supporter, enemy, energy map to 0, 1, 2.
        towers._sprite_towers = new[] { Blank("tower_supporter"), Blank("tower_enemy"), Blank("tower_energy") };
        GameObject towerRow = UI("TowerRow", templates, typeof(TowerItem));
        var tower = towerRow.GetComponent<TowerItem>();
        tower.property.profile = UI("Profile", towerRow.transform, typeof(Image)).GetComponent<Image>();
        tower.property.name_text = Label("Name", towerRow.transform);
        tower.property.level_text = Label("Level", towerRow.transform);
        tower.property.hp_text = Label("HP", towerRow.transform);
        tower.property.max_text = Label("Max", towerRow.transform);
        tower.property.speed_text = Label("Speed", towerRow.transform);
        // Tower rows also need their list window, since GetSprite reads the sprites from it.
        tower.windowUpdateSupporterInfo = info;
        tower.windowUpdateTowerSupporter = towers;
        towers._prefab = towerRow;

        var boosts = UI("WindowBuyItemBoost", canvas, typeof(WindowBuyItemBoost)).GetComponent<WindowBuyItemBoost>();
        Set(boosts, "conten", UI("Content", boosts.transform).transform);
        GameObject boostRow = UI("ItemBoostRow", templates, typeof(ItemBoost));
        var boost = boostRow.GetComponent<ItemBoost>();
        boost.property.profile = UI("Profile", boostRow.transform, typeof(Image)).GetComponent<Image>();
        boost.property.name = Label("Name", boostRow.transform);
        boost.property.discription = Label("Description", boostRow.transform);
        boost.property.count = Label("Count", boostRow.transform);
        boost.property.button_gem_count = Label("Price", boostRow.transform);
        boost.windowUpdateSupporterInfo = info;
        Set(boosts, "prefab", boostRow);

        // The controller is linked to the windows last, once every window and row template is
        // complete.
        controller.property.windowUpdateSupporter = supporters;
        controller.property.windowUpdateTowerSupporter = towers;
        controller.property.windowBuyItemBoost = boosts;
        // The confirm window was created before the three list windows, so without this it would
        // be drawn beneath them.
        info.transform.SetAsLastSibling();
    }

    /// <summary>The confirm window: the supporter/tower panel, whose value Texts sit two levels under
    /// the group that SetInfo shows or hides, and the item panel.</summary>
    static WindowUpdateSupporterInfo ConfirmWindow(Transform canvas)
    {
        GameObject window = UI("WindowUpdateSupporterInfo", canvas, typeof(WindowUpdateSupporterInfo));
        var info = window.GetComponent<WindowUpdateSupporterInfo>();
        var p = info.property;
        info.window_supporter_update = UI("SupporterPanel", window.transform);
        Transform panel = info.window_supporter_update.transform;
        p.profile = UI("Profile", panel, typeof(Image)).GetComponent<Image>();
        p.name_text = Label("Name", panel);
        p.text_gem_update_count = Label("Cost", panel);
        // Both sides get the same layout; only the property fields they are stored in differ.
        foreach (string side in new[] { "Current", "Next" })
        {
            Text level = Label(side + "Level", panel);
            // The health row goes under its own group and the damage and energy rows under the
            // detail group, so each Text sits two levels below a group.
            Transform health = UI(side + "HealthGroup", panel).transform, detail = UI(side + "DetailGroup", panel).transform;
            RectTransform healthRow = UI(side + "HealthRow", health).GetComponent<RectTransform>();
            RectTransform damageRow = UI(side + "DamageRow", detail).GetComponent<RectTransform>();
            RectTransform maxRow = UI(side + "EnergyMaxRow", detail).GetComponent<RectTransform>();
            RectTransform speedRow = UI(side + "EnergySpeedRow", detail).GetComponent<RectTransform>();
            Text hp = Label(side + "HP", healthRow), damage = Label(side + "Damage", damageRow);
            Text max = Label(side + "Max", maxRow), speed = Label(side + "Speed", speedRow);
            // Tuple assignment fills the five Texts and the four row parents of the chosen side in
            // one step.
            if (side == "Current")
            {
                (p.current_level, p.current_hp_text, p.current_damage_text, p.current_max, p.current_speed) = (level, hp, damage, max, speed);
                (p.current_parent_Health, p.current_parnet_Damage, p.current_parent_Energy_Max, p.current_parent_Energy_Time) = (healthRow, damageRow, maxRow, speedRow);
            }
            else
            {
                (p.next_level, p.next_hp_text, p.next_damage_text, p.next_max, p.next_speed) = (level, hp, damage, max, speed);
                (p.next_parent_Health, p.next_parnet_Damage, p.next_parent_Energy_Max, p.next_parent_Energy_Time) = (healthRow, damageRow, maxRow, speedRow);
            }
        }
        // The item panel is a sibling of the supporter panel under the same window.
        info.window_item_update = UI("ItemPanel", window.transform);
        Transform itemPanel = info.window_item_update.transform;
        info.propertyItemBoost.profile = UI("Profile", itemPanel, typeof(Image)).GetComponent<Image>();
        info.propertyItemBoost.text_name = Label("Name", itemPanel);
        info.propertyItemBoost.text_item_count = Label("Count", itemPanel);
        info.propertyItemBoost.text_gem_buy_count = Label("Cost", itemPanel);
        // The window starts hidden; a row shows it when an upgrade is asked for, as
        // TowerItem.UpdateTower does.
        window.SetActive(false);
        return info;
    }

    /// <summary>The information popup: its script on an active object, the window hidden.</summary>
    static void ScreenInformation(Transform canvas)
    {
        // The script's own object stays active so the script can run; only its inner window is
        // hidden.
        var screen = UI("ScreenInformation", canvas, typeof(ScreenInformation)).GetComponent<ScreenInformation>();
        screen.window = UI("InformationWindow", screen.transform, typeof(Image));
        screen.text_information = Label("Information", screen.window.transform);
        // Hidden until ScreenInformation.Show activates it with a message.
        screen.window.SetActive(false);
    }
}

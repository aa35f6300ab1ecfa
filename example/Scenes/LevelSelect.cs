using DradaLin.ScreenLevelSelect;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Builds the level select screen. The button and page templates go under templates, and the
    /// screen only ever refers to the page template.
    /// </summary>
    static void LevelSelect()
    {
        Transform templates = Templates();
        Transform canvas = UI("Canvas", null).transform;

        WindowScreenLevel screen = UI("WindowScreenLevel", canvas, typeof(WindowScreenLevel)).GetComponent<WindowScreenLevel>();
        screen.title = Label("Title", screen.transform, "WORLD 1");
        Set(screen, "content", UI("Content", screen.transform).transform);
        screen.windowDotCount = UI("WindowDotCount", screen.transform, typeof(WindowDotCount)).GetComponent<WindowDotCount>();
        Set(screen.windowDotCount, "_prefab", UI("Dot", templates, typeof(Image)));

        GameObject button = UI("LevelButton", templates, typeof(Image), typeof(LevelItem));
        LevelItem item = button.GetComponent<LevelItem>();
        item.text_level = Label("Level", button.transform);
        item.lock_button = Label("Lock", button.transform, "ロック").gameObject;
        item.levelButtonStar = UI("Stars", button.transform, typeof(LevelButtonStar)).GetComponent<LevelButtonStar>();
        // Each button gets three stars. The list holds the ★ labels, not the StarFrame images
        // around them.
        for (int i = 0; i < 3; i++)
            item.levelButtonStar.lst_star_on.Add(Label("Star", UI("StarFrame", item.levelButtonStar.transform, typeof(Image)).transform, "★").gameObject);

        // The page template refers back to the screen that holds it.
        WindowSpawnItemLevel page = UI("Page", templates, typeof(WindowSpawnItemLevel)).GetComponent<WindowSpawnItemLevel>();
        Set(page, "prefab", button);
        Set(page, "windowScreenLevel", screen);
        page._sprite_button_level_unlock = Blank("button_level_unlock");
        page._sprite_button_current_level = Blank("button_current_level");
        page._sprite_button_lock_level = Blank("button_lock_level");
        // Set last, once the page already holds the button template and its three sprites.
        Set(screen, "_prefab", page.gameObject);
    }
}

/*
 * Exercises the tween helpers and several small utilities against a stepped engine clock, reading
 * values only after advancing time with Engine.Run or Engine.Step. Option objects are first
 * checked as hashtables, then shortcut calls and option-object calls are checked as they drive
 * position, rotation, scale, color, alpha and audio toward their targets. Each fact builds its own
 * target object, so tweens started in one fact act on a different object. The later facts cover
 * the vector JSON converters, Probability's point generators, resource loading, material values,
 * BsonObjectId length checks and a wait that keeps running while timeScale is zero.
 */
extern alias json;
using System;
using System.Collections;
using DradaLin.Common;
using Framework.Common;
using iTManager;
using json::Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TweenTests : GameTest
{
    /// <summary>
    /// Every target carries a SpriteRenderer for the color and fade tweens and an AudioSource for
    /// the audio tween.
    /// </summary>
    static GameObject Target() => new GameObject("Target", typeof(SpriteRenderer), typeof(AudioSource));

    [Fact]
    public void OptionsBecomeTheTableWithoutUnsetDefaultOrHiddenMembers()
    {
        // easetype none and islocal false are set here, yet the assertion below expects both to be
        // left out of the table, just like the untouched delay.
        var moveTo = new MoveTo { position_Vector3 = new Vector3(1, 2, 3), time = 2f, easetype = iTween.EaseType.none, islocal = false };
        ((IiTweenProperty)moveTo).amount_Vector3 = Vector3.one;
        Hashtable table = moveTo.ToHastable();
        Assert.Equal(new Vector3(1, 2, 3), table["position"]);
        Assert.Equal(2f, table["time"]);
        // movetopath is never set, yet it must appear as a bool, so some members are written even
        // at their default.
        Assert.Equal(true, table["movetopath"] is bool);
        Assert.False(table.ContainsKey("amount") || table.ContainsKey("easetype") || table.ContainsKey("islocal") || table.ContainsKey("delay"));

        Hashtable colors = new ColorTo { a = 0.5f, looptype = iTween.LoopType.pingPong }.ToHastable();
        // includechildren is unset but still expected as false, while the unset r and the hidden
        // NamedColorValue must be absent.
        Assert.Equal((0.5f, iTween.LoopType.pingPong, false), (colors["a"], colors["looptype"], colors["includechildren"]));
        Assert.False(colors.ContainsKey("r") || colors.ContainsKey("NamedColorValue"));
        // Setting both the float and the Color form of from must throw rather than pick one.
        Assert.Throws<ArgumentException>(() => new ValueTo { from_float = 0, from_Color = Color.white }.ToHastable());
    }

    [Fact]
    public void AShortcutStartsAtOnceAndAnOptionsCallWaitsForStart()
    {
        GameObject go = Target();
        go.MoveTo(new Vector3(4, 0, 0), 1f);
        Engine.Run(0.5f);
        // Halfway through the one-second move from 0 to 4, x is expected to round to 2 at one
        // decimal; the extra 0.6 s then runs past the end, and x must stop at 4.
        Assert.Equal(2f, go.transform.position.x, 1);
        Engine.Run(0.6f);
        Assert.Equal(4f, go.transform.position.x, 3);

        // The options form returns an event that does nothing until Start, so two seconds pass
        // without motion; after Start, the 0.5 s delay plus half of the one-second move puts x at
        // 2.
        iTweenEvent later = go.MoveTo(new MoveTo { position_Vector3 = Vector3.zero, time = 1f, delay = 0.5f });
        Engine.Run(2f);
        Assert.Equal(4f, go.transform.position.x, 3);
        later.Start();
        Engine.Run(1f);
        Assert.Equal(2f, go.transform.position.x, 1);
        Engine.Run(0.6f);
        Assert.Equal(0f, go.transform.position.x, 3);
    }

    [Fact]
    public void TweensReachTheirTargetsOverTheirTime()
    {
        GameObject go = Target();
        AudioSource source = go.GetComponent<AudioSource>();
        go.ScaleBy(new Vector3(2, 3, 1), 1f);
        go.RotateTo(new Vector3(0, 0, 90), 1f);
        go.ColorTo(new Color(1, 0, 0), 1f);
        go.AudioTo(0.2f, 2f, 1f);
        // All five tweens last one second and run together on the same object.
        go.MoveAdd(new MoveAdd { amount_Vector3 = new Vector3(0, 2, 0), time = 1f, easetype = iTween.EaseType.easeInQuad }).Start();
        Engine.Run(0.5f);
        // easeInQuad at half time covers 0.5² = 0.25 of the 2-unit offset, so y is 0.5 rather than
        // the linear 1.
        Assert.Equal(0.5f, go.transform.position.y, 1);
        Assert.Equal(45f, go.transform.eulerAngles.z, 0);
        Engine.Run(0.6f);
        // ScaleBy multiplies the starting scale of one by (2, 3, 1), and MoveAdd ends exactly 2
        // units up.
        Assert.Equal((new Vector3(2, 3, 1), new Vector3(0, 2, 0)), (go.transform.localScale, go.transform.position));
        Assert.Equal(90f, go.transform.eulerAngles.z, 2);
        Assert.Equal(new Color(1, 0, 0), go.GetComponent<SpriteRenderer>().color);
        Assert.Equal(0.2f, source.volume, 3);
        Assert.Equal(2f, source.pitch, 3);

        var child = new GameObject("Child", typeof(RectTransform), typeof(Image));
        child.transform.SetParent(go.transform);
        // With includechildren the fade also has to reach the child's UI Image, not only the
        // parent's SpriteRenderer.
        go.FadeTo(new FadeTo { alpha = 0f, time = 1f, includechildren = true }).Start();
        Engine.Run(1.1f);
        Assert.Equal((0f, 0f), (go.GetComponent<SpriteRenderer>().color.a, child.GetComponent<Image>().color.a));
    }

    [Fact]
    public void PunchAndShakeComeBackAndTheUpdateFormsFollow()
    {
        GameObject go = Target();
        go.transform.position = new Vector3(1, 1, 0);
        go.PunchPosition(new Vector3(2, 0, 0), 1f);
        go.ShakeScale(new Vector3(0.5f, 0.5f, 0), 1f);
        Engine.Run(0.3f);
        Assert.NotEqual(new Vector3(1, 1, 0), go.transform.position);
        Assert.NotEqual(Vector3.one, go.transform.localScale);
        Engine.Run(0.8f);
        // Punch and shake move the object only while they run, and by 1.1 s both must have
        // returned it exactly to its starting position and scale.
        Assert.Equal((new Vector3(1, 1, 0), Vector3.one), (go.transform.position, go.transform.localScale));

        // The update forms are called again on every frame, and 300 single steps give them time to
        // settle on the target within two decimals.
        for (int i = 0; i < 300; i++)
        {
            go.MoveUpdate(new Vector3(5, 1, 0), 0.5f);
            go.FadeUpdate(0f, 0.5f);
            Engine.Step();
        }
        Assert.Equal(5f, go.transform.position.x, 2);
        Assert.Equal(0f, go.GetComponent<SpriteRenderer>().color.a, 2);
    }

    [Fact]
    public void TheVectorConvertersOnlyWriteTheirFieldsInOrder()
    {
        Assert.Equal("{\"x\":1.0,\"y\":2.0}", JsonConvert.SerializeObject(new Vector2(1, 2), new Vector2Converter()));
        Assert.Equal("{\"x\":1.0,\"y\":2.0,\"z\":3.0}", JsonConvert.SerializeObject(new Vector3(1, 2, 3), new Vector3Converter()));
        // Vector4 is written with w before x, y and z, and the expected string pins that field
        // order.
        Assert.Equal("{\"w\":4.0,\"x\":1.0,\"y\":2.0,\"z\":3.0}", JsonConvert.SerializeObject(new Vector4(1, 2, 3, 4), new Vector4Converter()));
        // The converters only write, so reading JSON back must go another way.
        Assert.False(new Vector3Converter().CanRead);
    }

    [Fact]
    public void ProbabilityMakesGridAndCirclePoints()
    {
        var grid = new Probability(0f, 1.2f, 0f, 0.5f);
        Assert.Equal(8, grid.position_Collections.Count);
        Assert.Equal(new Vector3(1.5f, 0.5f, 0), grid.position_Collections[7]);
        var circle = new Probability().GetPositionOnCircle(Vector2.zero, 5, new[] { 3f, 4f }, 1f);
        // Each given value is used as y with x = √(25 − y²) at both signs: 3 gives (4, ±3) and 4
        // gives (3, ±4).
        Assert.Equal(new[] { new Vector3(4, 3), new Vector3(4, -3), new Vector3(3, 4), new Vector3(3, -4) }, circle);
    }

    [Fact]
    public void ResourcesLoadThroughTheResourceManager()
    {
        // A missing path yields null rather than an exception.
        Assert.Null(ResourceManager.load<Transform>("Prefabs/Missing"));
        // The Data folder must hold exactly one TextAsset, which carries the supporter list.
        TextAsset configuration = Assert.Single(ResourceManager.loadAll<TextAsset>("Data"));
        Assert.Contains("Lst_supporterDatas", configuration.text);
    }

    [Fact]
    public void MaterialValuesAreSetAndRead()
    {
        var material = new Material();
        material.SetFloatValues("_Glow", 0.5f);
        material.SetIntValues("_Mode", 2);
        Assert.Equal((0.5f, 2), (material.GetFloatValues("_Glow"), material.GetIntValues("_Mode")));
    }

    [Fact]
    public void ABsonObjectIdHasTwelveBytes()
    {
        Assert.Equal(12, new BsonObjectId(new byte[12]).Value.Length);
        // Assert.Throws matches the exact type, so wrong lengths must raise plain Exception and
        // null must raise ArgumentNullException.
        Assert.Throws<Exception>(() => new BsonObjectId(new byte[11]));
        Assert.Throws<Exception>(() => new BsonObjectId(new byte[13]));
        Assert.Throws<ArgumentNullException>(() => new BsonObjectId(null));
    }

    [Fact]
    public void SHRunServiceWaitsInRealTime()
    {
        bool done = false;
        // Scaled time is frozen here, yet the callback must fire between the 0.4 s and 0.6 s
        // checks.
        Time.timeScale = 0f;
        SHRunService.Instance.WaittingForAction(0.5f, () => done = true);
        Engine.Run(0.4f);
        Assert.False(done);
        Engine.Run(0.2f);
        Assert.True(done);
    }
}

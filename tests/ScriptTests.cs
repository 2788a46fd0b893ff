/*
 * Runs each script against the stub engine: Make gives a bare object a Renderer and the script,
 * then a test sets the static Input keys and Time.deltaTime, calls Update or a button method
 * directly, and checks the transform, the material's _Color or an Animator bool. Because SetKeys
 * moves the current set into heldBefore, the first SetKeys in a test sees the keys left by the
 * previous one as already held.
 */
using UnityEngine;
using Xunit;

// One class: the tests share the static Input and Time.
public class ScriptTests
{
    static T Make<T>() where T : MonoBehaviour, new()
    {
        var o = new GameObject("");
        o.AddComponent<Renderer>();
        return o.AddComponent<T>();
    }

    static Color ColorOf(Component c) => c.GetComponent<Renderer>().material.GetColor("_Color");

    [Fact]
    public void CubeChangesColourOncePerPressAndMovesAlongItsOwnAxes()
    {
        Time.deltaTime = 0.5f;
        var cube = Make<InteractionsClavier>();
        cube.transform.Rotate(0, 180, 0);
        // Only the first frame has A newly down and only the second has Z, so the third frame
        // expects the colour left by the second.
        foreach (var (keys, colour) in new[] { (new[] { KeyCode.A }, Color.red), (new[] { KeyCode.A, KeyCode.Z }, Color.green), (new[] { KeyCode.A }, Color.green) })
        {
            Input.SetKeys(keys);
            cube.Update();
            Assert.Equal(colour, ColorOf(cube));
        }
        // After the 180° turn about y, local right is world -x, so the expected x of -0.5 comes
        // from the second frame's RightArrow.
        Input.SetKeys(new[] { KeyCode.RightArrow, KeyCode.LeftArrow, KeyCode.UpArrow });
        cube.Update();
        Input.SetKeys(new[] { KeyCode.RightArrow });
        cube.Update();
        Assert.Equal(-0.5f, cube.transform.position.x, 4);
        Assert.Equal(0.5f, cube.transform.position.y, 4);
    }

    [Fact]
    public void PanelButtonsSetTheirColours()
    {
        var panel = Make<changeCouleur>();
        panel.ChangerCouleurEnVert();
        Assert.Equal(new Color(0.2f, 0.7f, 0.098f, 1), ColorOf(panel));
        panel.ChangerCouleurEnJaune();
        Assert.Equal(Color.yellow, ColorOf(panel));
        panel.ChangerCouleurEnBlanc();
        Assert.Equal(Color.white, ColorOf(panel));
        panel.ChangerCouleurEnRouge();
        Assert.Equal(Color.red, ColorOf(panel));
    }

    [Fact]
    public void TreeAnimationBecomesActive()
    {
        var tree = Make<ScriptArbre>();
        tree.ani = tree.gameObject.AddComponent<Animator>();
        tree.animer();
        Assert.True(tree.ani.GetBool("Active"));
    }

    [Fact]
    public void SaucerFliesToItsRightUntilWorldXReaches3()
    {
        Time.deltaTime = 0.25f;
        var saucer = Make<script_OVNI>();
        saucer.transform.position = new Vector3(2.6f, 0, 0);
        // With 0.25 s frames the expected path is 2.6, 2.85, 3.1, the third frame leaving x alone
        // once it already exceeds 3.
        for (int frame = 0; frame < 3; frame++)
            saucer.Update();
        Assert.Equal(3.1f, saucer.transform.position.x, 4);
    }

    [Fact]
    public void EarthTurnsAFixedStepPerFrame()
    {
        Time.deltaTime = 0.5f;
        // deltaTime is 0.5 yet the expected step stays 0.4°, and each key gets a fresh Earth so
        // turns do not accumulate.
        foreach (var (key, angle, axis) in new[] { (KeyCode.UpArrow, 0.4f, Vector3.forward), (KeyCode.DownArrow, -0.4f, Vector3.forward), (KeyCode.LeftArrow, -0.4f, Vector3.right), (KeyCode.RightArrow, 0.4f, Vector3.right) })
        {
            var earth = Make<script_Terre>();
            Input.SetKeys(new[] { key });
            earth.Update();
            Assert.Equal(Quaternion.AngleAxis(angle, axis), earth.transform.rotation);
        }
    }

    [Fact]
    public void MoonMakesAQuarterTurnAboutItsCentreIn90Frames()
    {
        Time.deltaTime = 1f / 60;
        var moon = Make<script_lune>();
        moon.transform.position = new Vector3(1, 0, 0);
        for (int frame = 0; frame < 90; frame++)
            moon.Update();
        Assert.Equal(-1, moon.transform.position.x, 3);
        Assert.Equal(2, moon.transform.position.y, 3);
    }
}

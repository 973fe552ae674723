/*
 * Runs each standalone script in a fresh scene and checks its state just before and just after a
 * timed threshold, advancing the shared Engine clock in whole frames. Scene builds and loads the
 * objects, Run turns seconds into a number of frames, and Set writes serialized fields that the
 * scripts do not expose as public members.
 */
using System;
using System.Linq;
using System.Reflection;
using TMPro;
using TMPro.Examples;
using UnityEngine;
using UnityStandardAssets.Utility;
using Xunit;
using Object = UnityEngine.Object;

// The engine stand-in is one static world, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The scripts that stand on their own, each in a scene of its own run by the stand-in's frames.
public class StandaloneScriptTests
{
    // Loads a scene holding what build makes, as a scene file would, and wakes it.
    static void Scene(Action build)
    {
        Engine.Reset();
        // The scene must be registered under "test" before Load looks it up by that name.
        Engine.Scenes.Add(("test", build));
        Engine.Load("test");
    }

    static void Run(float seconds)
    {
        // The frame count is seconds / FrameTime, rounded to the nearest whole number, with halves
        // going to the even count. If FrameTime were 0.02, Run(0.48f) would step 24 frames and
        // Run(0.02f) one more. Zero or very short spans step none.
        for (int i = 0; i < Math.Round(seconds / Engine.FrameTime); i++) Engine.Frame();
    }

    /// <summary>
    /// Private fields are reachable too. A misspelt field name makes GetField return null, so
    /// SetValue then throws.
    /// </summary>
    static void Set(object target, string field, object value) =>
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);

    [Fact]
    public void TimedObjectActivatorActsAfterEachDelay()
    {
        GameObject shown = null, hidden = null, doomed = null;
        // Counts runs of the build action, so a reload of the scene shows up as a second build.
        int builds = 0;
        Scene(() =>
        {
            builds++;
            shown = new GameObject("shown");
            shown.SetActive(false);
            hidden = new GameObject("hidden");
            doomed = new GameObject("doomed");
            var activator = new GameObject("activator").AddComponent<TimedObjectActivator>();
            activator.entries.entries = new[]
            {
                new TimedObjectActivator.Entry { target = shown, action = TimedObjectActivator.Action.Activate, delay = 1 },
                new TimedObjectActivator.Entry { target = hidden, action = TimedObjectActivator.Action.Deactivate, delay = 1 },
                new TimedObjectActivator.Entry { target = doomed, action = TimedObjectActivator.Action.Destroy, delay = 1 },
                new TimedObjectActivator.Entry { action = TimedObjectActivator.Action.ReloadLevel, delay = 2 },
            };
        });
        // At 0.9 s none of the delay-1 entries has fired. By 1.0 s all three have, and the
        // destroyed object tests false in Unity's boolean check.
        Run(0.9f);
        Assert.True(!shown.activeSelf && hidden.activeSelf && doomed);
        Run(0.1f);
        Assert.True(shown.activeSelf && !hidden.activeSelf && !doomed);
        Assert.Equal(1, builds);
        // ReloadLevel's delay of 2 falls within this second, which rebuilds the scene. The locals
        // now refer to the new objects.
        Run(1);
        Assert.Equal(2, builds);
    }

    [Fact]
    public void TimedObjectDestructorDestroysAfterTimeOutKeepingChildrenOnlyWhenDetached()
    {
        GameObject kept = null, child = null, lost = null, lostChild = null;
        Scene(() =>
        {
            // Makes two parents that time out at 0.5 s, one detaching its child and one keeping
            // it.
            foreach (var detach in new[] { true, false })
            {
                var parent = new GameObject("parent");
                var son = new GameObject("child");
                son.transform.parent = parent.transform;
                var destructor = parent.AddComponent<TimedObjectDestructor>();
                Set(destructor, "m_DetachChildren", detach);
                Set(destructor, "m_TimeOut", 0.5f);
                if (detach) (kept, child) = (parent, son);
                else (lost, lostChild) = (parent, son);
            }
        });
        // At 0.48 s both parents still live. By 0.5 s both are gone, and only the child that was
        // detached survives.
        Run(0.48f);
        Assert.True(kept && lost);
        Run(0.02f);
        Assert.True(!kept && child && !lost && !lostChild);
    }

    [Fact]
    public void Benchmark03SpawnsTextMeshProOrTextMesh()
    {
        // Both spawn types share one font, so type 1 can be checked by material identity.
        var font = new Font { material = new Material() };
        foreach (var type in new[] { 0, 1 })
        {
            Scene(() =>
            {
                var bench = new GameObject("bench").AddComponent<Benchmark03>();
                bench.SpawnType = type;
                bench.NumberOfNPC = 3;
                bench.TheFont = font;
            });
            // One frame is enough for the spawned objects to appear, and they are picked out by
            // their default name.
            Engine.Frame();
            var spawned = Engine.Live().Where(g => g.name == "New Game Object").ToList();
            Assert.Equal(3, spawned.Count);
            if (type == 0)
                Assert.All(spawned, g => Assert.Equal("@", g.GetComponent<TextMeshPro>().text));
            else
                Assert.All(spawned, g => Assert.Same(font.material, g.GetComponent<Renderer>().sharedMaterial));
        }
    }

    [Fact]
    public void GlowShaderPulsesUntilAColourIsSet()
    {
        glowShader glow = null;
        Scene(() =>
        {
            var bay = new GameObject("bay");
            bay.AddComponent<Renderer>();
            glow = bay.AddComponent<glowShader>();
        });
        var material = glow.GetComponent<Renderer>().material;
        // The strength reads 0.6 at both 0.6 s and 1.0 s, which a steady ramp would not give.
        Run(0.6f);
        Assert.Equal(0.6f, material.GetFloat("_MKGlowTexStrength"), 3);
        Run(0.4f);
        Assert.Equal(0.6f, material.GetFloat("_MKGlowTexStrength"), 3);
        // The pulse is switched off here, so after 0.5 s the colour is green and the strength
        // stays at 1. changeColor2 takes effect at once.
        glow.changeColor();
        glow.glowAnim = false;
        Run(0.5f);
        Assert.Equal(Color.green, material.GetColor("_MKGlowTexColor"));
        Assert.Equal(1f, material.GetFloat("_MKGlowTexStrength"));
        glow.changeColor2();
        Assert.Equal(Color.yellow, material.GetColor("_MKGlowTexColor"));
        Assert.Equal(1f, material.GetFloat("_MKGlowTexStrength"));
    }

    [Fact]
    public void SmoothFollowEndsBehindAndAboveItsTargetFacingIt()
    {
        Transform target = null, camera = null;
        Scene(() =>
        {
            target = new GameObject("car").transform;
            target.position = new Vector3(10, 1, 20);
            target.rotation = Quaternion.Euler(0, 90, 0);
            var follow = new GameObject("camera").AddComponent<SmoothFollow>();
            camera = follow.transform;
            Set(follow, "target", target);
            Set(follow, "rotationDamping", 3f);
            Set(follow, "heightDamping", 2f);
        });
        // The target faces +x, so "behind" means smaller x. After 10 s of damping the camera
        // settles 10 units back at x 0 and 5 units above the target's height of 1, at y 6.
        Run(10);
        var p = camera.position;
        Assert.Equal(0, p.x, 1);
        Assert.Equal(6, p.y, 1);
        Assert.Equal(20, p.z, 1);
        // The camera's forward vector is compared, component by component, with the unit vector
        // pointing to the target.
        var look = camera.rotation * Vector3.forward;
        var toTarget = target.position - camera.position;
        float length = (float)Math.Sqrt(toTarget.x * toTarget.x + toTarget.y * toTarget.y + toTarget.z * toTarget.z);
        Assert.Equal(toTarget.x / length, look.x, 3);
        Assert.Equal(toTarget.y / length, look.y, 3);
        Assert.Equal(toTarget.z / length, look.z, 3);
    }
}

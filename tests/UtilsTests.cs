/*
 * Exercises ZenbeNia's utilities and two TMPro example components, one small case at a time. Tests
 * that need the engine's frame clock or the level's objects build a GameRun and leave its demo
 * menu open; the vector math and list helpers run without one. Components the scene does not hold
 * are created in code and wired by hand before their methods are called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using TMPro;
using TMPro.Examples;
using UnityEngine;
using Xunit;
using ZenbeNia;
using ZenbeNia.Utils;

namespace Tests
{
    /// <summary>
    /// The library's utilities and the TMPro samples: one short example of each call nothing in the game
    /// makes; the calls the game makes (EnumUtil, GameObjectUtil's scene and parent lookups) run in the other jobs.
    /// </summary>
    public class UtilsTests
    {
        [Fact]
        public void L2_OwnTimerIsDoneOnceAfterItsTimeOnTheFrameClock()
        {
            using GameRun run = new GameRun(closeDemoMenu: false);
            // The timer's time passes here only through the run's wait commands.
            OwnTimer timer = new OwnTimer();
            Assert.False(timer.isTimerRunning());

            timer.startTimer(0.5f);
            run.Do("wait 0.3");
            // After 0.3 of the 0.5 seconds the timer is not done; after a further 0.3 it is.
            Assert.False(timer.isTimerDone());
            run.Do("wait 0.3");
            Assert.True(timer.isTimerDone());
            // isTimerDone reports true only once: the next call returns false, and the timer has
            // stopped running.
            Assert.False(timer.isTimerDone());
            Assert.False(timer.isTimerRunning());
        }

        [Fact]
        public void L2_RandomPickVectorMathAndExtensions()
        {
            List<string> names = new List<string> { "a", "b", "c" };
            // The pick must come from the list; an empty list gives null rather than throwing.
            Assert.Contains(OwnRandom.getRandomValueFromList(names), names);
            Assert.Null(OwnRandom.getRandomValueFromList(new List<string>()));

            // Worked values: the centre of (0,0,0) and (2,4,0) is their average, (1,2,0);
            // projecting (3,5,0) onto the x axis drops its y part.
            Assert.Equal(new Vector3(1f, 2f, 0f), VectorMath.CenterOfVectors(new List<Vector3> { Vector3.zero, new Vector3(2f, 4f, 0f) }));
            Assert.Equal(new Vector3(3f, 0f, 0f), VectorMath.ProjectPointOnLine(Vector3.zero, Vector3.right, new Vector3(3f, 5f, 0f)));
            Vector3 a = Vector3.zero, b = new Vector3(4f, 0f, 0f);
            // The segment form clamps to the ends: x of 2 lies inside the segment from 0 to 4,
            // while x of -2 and 7 snap to a and b.
            Assert.Equal(new Vector3(2f, 0f, 0f), VectorMath.ProjectPointOnLineSegment(a, b, new Vector3(2f, 3f, 0f)));
            Assert.Equal(a, VectorMath.ProjectPointOnLineSegment(a, b, new Vector3(-2f, 3f, 0f)));
            Assert.Equal(b, VectorMath.ProjectPointOnLineSegment(a, b, new Vector3(7f, 3f, 0f)));

            // Against the segment from (0,0) to (4,0), a vertical segment at x 2 crosses it, one
            // at x 5 misses, and the parallel one at y 1 never meets it.
            Assert.True(VectorMath.FasterLineSegmentIntersection(Vector2.zero, new Vector2(4f, 0f), new Vector2(2f, -1f), new Vector2(2f, 1f)));
            Assert.False(VectorMath.FasterLineSegmentIntersection(Vector2.zero, new Vector2(4f, 0f), new Vector2(5f, -1f), new Vector2(5f, 1f)));
            Assert.False(VectorMath.FasterLineSegmentIntersection(Vector2.zero, new Vector2(4f, 0f), new Vector2(0f, 1f), new Vector2(4f, 1f)));
            // Each line is a point plus a direction: the line through the origin along x and the
            // line through (2,-1) along y meet at (2,0); two lines both along x give false.
            Assert.True(VectorMath.LineLineIntersection(out Vector3 crossing, Vector3.zero, Vector3.right, new Vector3(2f, -1f, 0f), Vector3.up));
            Assert.Equal(new Vector3(2f, 0f, 0f), crossing);
            Assert.False(VectorMath.LineLineIntersection(out _, Vector3.zero, Vector3.right, Vector3.up, Vector3.right));
            Vector3 hit = Vector3.zero;
            // Takes two segments by their end points and writes the crossing into hit.
            Assert.True(VectorMath.LineIntersection(a, b, new Vector3(2f, -1f, 0f), new Vector3(2f, 1f, 0f), ref hit));
            Assert.Equal(new Vector3(2f, 0f, 0f), hit);
            Assert.False(VectorMath.LineIntersection(a, b, new Vector3(5f, -1f, 0f), new Vector3(5f, 1f, 0f), ref hit));

            // Keeps x and y and sets z to zero.
            Assert.Equal(new Vector3(1f, 2f, 0f), new Vector3(1f, 2f, 5f).getVectorWithZeroZ());
        }

        [Fact]
        public void L2_GameObjectUtilPropertyUtilAndFileUtil()
        {
            using GameRun run = new GameRun(closeDemoMenu: false);
            GameObject telephone = GameObject.Find("TelephonePoleManager");
            // The path starts at the root object and joins the names with slashes.
            Assert.Equal("TelephonePoleManager/TelephonePole1/PointA", GameObjectUtil.getPathName(telephone.transform.Find("TelephonePole1/PointA")));
            Assert.Equal(GameObject.Find("GameCommon").GetComponent<GameCommon>(), GameObjectUtil.getAllObjectsOfTypeInScene<GameCommon>()[0]);
            Assert.Equal(telephone.GetComponent<TelephonePoleManager>(), GameObjectUtil.findFirstParentObjectOfType<TelephonePoleManager>(GameObject.Find("WindLine")));
            GameObject player = GameObject.FindWithTag("Player");
            // The search includes the object itself, so the tagged player finds itself; a tree
            // with no tagged object gives null.
            Assert.Equal(player, GameObjectUtil.getChildWithTag(player, "Player"));
            Assert.Null(GameObjectUtil.getChildWithTag(telephone, "Player"));

            // Lines keep showing when the children are hidden; setActiveOnChildren reaches only direct children.
            MeshRenderer sign = new GameObject("Sign").AddComponent<MeshRenderer>();
            sign.transform.SetParent(telephone.transform.Find("TelephonePole0"));
            // Sign sits under TelephonePole0, a grandchild of the manager, and its renderer is
            // still switched off.
            GameObjectUtil.setVisibleOnChildren(telephone, false);
            Assert.False(sign.enabled);
            Assert.True(GameObject.Find("WindLine").GetComponent<LineRenderer>().enabled);
            GameObjectUtil.setActiveOnChildren(telephone, false);
            Assert.False(telephone.transform.Find("TelephonePole0").gameObject.activeSelf);
            Assert.True(telephone.transform.Find("TelephonePole0/PointA").gameObject.activeSelf);

            // Values arrive as strings and are converted to each property's type: the enum name
            // Controller and the bool text False.
            PropertyUtil.setPropertyValue(GameSettings.instance, "InputType", "Controller");
            PropertyUtil.setPropertyValue(GameSettings.instance, "VsyncOn", "False");
            Assert.Equal(InputType.Controller, GameSettings.instance.InputType);
            Assert.False(GameSettings.instance.VsyncOn);
            // An unknown property name ends in a NullReferenceException rather than being ignored.
            Assert.Throws<NullReferenceException>(() => PropertyUtil.setPropertyValue(GameSettings.instance, "NoSuchSetting", "1"));

            // The file is written to the run's temporary data folder, which Dispose deletes.
            string file = Path.Combine(run.DataPath, "old.json");
            File.WriteAllText(file, "{}");
            FileUtil.deleteFile(file);
            Assert.False(File.Exists(file));
            // A second delete, of a file that no longer exists, must not throw.
            FileUtil.deleteFile(file);
        }

        [Fact]
        public void L4_DropdownSampleReportsTheSelectionAndTheDigitValidatorKeepsDigitsOnly()
        {
            using GameRun run = new GameRun(closeDemoMenu: false);
            GameObject panel = new GameObject("DropdownSample");
            TextMeshProUGUI text = panel.AddComponent<TextMeshProUGUI>();
            TMP_Dropdown plain = new GameObject("Dropdown").AddComponent<TMP_Dropdown>();
            TMP_Dropdown withPlaceholder = new GameObject("DropdownWithPlaceholder").AddComponent<TMP_Dropdown>();
            DropdownSample sample = panel.AddComponent<DropdownSample>();
            // The sample reads private fields, so reflection fills them with the text and the two
            // dropdowns built above.
            foreach ((string field, object value) in new (string, object)[] { ("text", text), ("dropdownWithoutPlaceholder", plain), ("dropdownWithPlaceholder", withPlaceholder) })
            {
                typeof(DropdownSample).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sample, value);
            }

            // A value of -1 on the placeholder dropdown counts as no selection and produces the
            // error text.
            withPlaceholder.value = -1;
            sample.OnButtonClick();
            Assert.Equal("Error: Please make a selection", text.text);
            plain.value = 2;
            withPlaceholder.value = 1;
            sample.OnButtonClick();
            // Both values are reported, the plain dropdown's value first.
            Assert.Equal("Selected values:\n2 - 1", text.text);

            TMP_DigitValidator validator = ScriptableObject.CreateInstance<TMP_DigitValidator>();
            string typed = "";
            int caret = 0;
            // Each character is offered to Validate in turn: the letter, the dash and the space
            // are refused, and only 1, 2 and 3 are appended, each moving the caret on by one.
            foreach (char c in "a1-2 3")
            {
                validator.Validate(ref typed, ref caret, c);
            }
            Assert.Equal("123", typed);
            Assert.Equal(3, caret);
            // A refused character returns the null char, and the text and caret stay as they were.
            Assert.Equal((char)0, validator.Validate(ref typed, ref caret, 'x'));
        }
    }
}

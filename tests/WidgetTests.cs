/*
 * Tests UI widgets from Lua: a table view that lays out and refills rows, a scroll flow placing
 * cards by curves, a line chart built into a mesh, loop items copied from a template, MVVM
 * components, and the errors raised for wrong arguments. After each Lua call the tests also read
 * the Unity objects themselves, such as child order, positions, sizes and vertices.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.UI.Extension;
using UnityGameFramework.Runtime.MVVM;
using Xunit;

// UI widgets driven from Lua; each test builds the widget's objects as the scene would and hands
// them to a Lua function.
public class WidgetTests : StartedTest
{
    public WidgetTests() : base("Widgets")
    {
    }

    /// <summary>
    /// Objects get a RectTransform from the start, so anchored positions and size deltas apply; a
    /// null parent leaves them at the scene root.
    /// </summary>
    static GameObject UIObject(string name, Transform parent)
    {
        GameObject go = new GameObject(name, typeof(RectTransform));
        go.transform.SetParent(parent);
        return go;
    }

    /// <summary>
    /// The ScrollRect sits on the same object as the TableView, so tests fetch it with
    /// GetComponent, and the content is handed back through out so tests can walk its rows.
    /// </summary>
    static TableView Table(out RectTransform content)
    {
        GameObject go = UIObject("Table", null);
        content = (RectTransform)UIObject("Content", go.transform).transform;
        go.AddComponent<ScrollRect>();
        return go.AddComponent<TableView>();
    }

    /// <summary>
    /// The position curve runs from -1 to 1, while scale (0.5 at the ends, 1 at the middle) and
    /// alpha (0 at the ends, 1 at the middle) peak at 0.5; three cards are added as children.
    /// </summary>
    static ScrollFlow Flow()
    {
        ScrollFlow flow = UIObject("Flow", null).AddComponent<ScrollFlow>();
        flow.PositionCurve = new AnimationCurve(new Keyframe(0f, -1f, 2f, 2f), new Keyframe(1f, 1f, 2f, 2f));
        flow.ScaleCurve = new AnimationCurve(new Keyframe(0f, 0.5f), new Keyframe(0.5f, 1f), new Keyframe(1f, 0.5f));
        flow.ApaCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(0.5f, 1f), new Keyframe(1f, 0f));
        for (int i = 0; i < 3; i++)
        {
            UIObject("Card" + i, flow.transform).AddComponent<ScrollFlow_Item>();
        }
        return flow;
    }

    static GameObject Template()
    {
        // The row gets a List parent so copies can be placed beside it, and is left inactive as
        // the template.
        GameObject template = UIObject("Row", UIObject("List", null).transform);
        UIObject("Label", template.transform);
        template.SetActive(false);
        return template;
    }

    [Fact]
    public void ATableViewShowsViewCountItemsLaidOutAndFilled()
    {
        TableView view = Table(out RectTransform content);
        GameObject prefab = UIObject("Row", null);
        // With 10 items, four rows are built; their positions show cells 100 wide and 50 high in
        // two columns, so the content is 2 × 100 = 200 wide and 10 / 2 × 50 = 250 high.
        Assert.Equal(new object[] { "0,1,2,3", 10.0 }, Call("InitTable", view, view.GetComponent<ScrollRect>(), content, prefab, 10));
        Transform[] rows = Enumerable.Range(0, content.childCount).Select(content.GetChild).ToArray();
        Assert.Equal(new[] { 0, 1, 2, 3 }, rows.Select(r => r.GetComponent<TableViewItem>().Index));
        Assert.Equal(new[] { "(0, 0, 0)", "(100, 0, 0)", "(0, -50, 0)", "(100, -50, 0)" }, rows.Select(r => r.localPosition.ToString()));
        Assert.Equal(new[] { 200f, 250f }, new[] { content.sizeDelta.x, content.sizeDelta.y });
        Assert.Same(content, view.scrollRect.content);
    }

    [Fact]
    public void DelItemAndAddItemChangeTheCountAndRefill()
    {
        TableView view = Table(out RectTransform content);
        Call("InitTable", view, view.GetComponent<ScrollRect>(), content, UIObject("Row", null), 10);
        Assert.Equal(new object[] { "2,3", 9.0, "0,1,2,3", 10.0 }, Call("DelThenAdd", view));
        Call("InitTable", view, view.GetComponent<ScrollRect>(), content, UIObject("Row", null), 3);
        // Initialising again with 3 items leaves exactly three active children in the content.
        Assert.Equal(3, Enumerable.Range(0, content.childCount).Count(i => content.GetChild(i).gameObject.activeSelf));
    }

    [Fact]
    public void ScrollingShowsTheSlotsInViewAndRefillsTheMovedItems()
    {
        TableView view = Table(out RectTransform content);
        ScrollRect scroll = view.GetComponent<ScrollRect>();
        // The later asserts show a single column here, with rows 50 apart straight down.
        Call("InitTable", view, scroll, content, UIObject("Row", null), 20, 5, 1);
        // A drag moves the content up by 7 lines of 50 and raises the normalized position (5 lines in view).
        content.anchoredPosition = new Vector2(0f, 7 * 50f);
        // Twenty items with five in view leave 15 lines of scroll, so 7 lines down is 1 - 7/15,
        // about 0.533.
        scroll.onValueChanged.Invoke(new Vector2(0f, 1f - 7f / 15f));
        Transform[] rows = Enumerable.Range(0, content.childCount).Select(content.GetChild).ToArray();
        Assert.Equal(new[] { 7, 8, 9, 10, 11 }, rows.Select(r => r.GetComponent<TableViewItem>().Index));
        // Each row sits at -50 × its index, so item 7 is at -350.
        Assert.Equal(new[] { "(0, -350, 0)", "(0, -400, 0)", "(0, -450, 0)", "(0, -500, 0)", "(0, -550, 0)" }, rows.Select(r => r.localPosition.ToString()));
        Assert.Equal(new object[] { "7,8,9,10,11", 20.0 }, Call("Filled", view));
    }

    [Fact]
    public void ItemsHiddenAtTheEndAreFilledAgainWhenScrolledBackAfterAReload()
    {
        TableView view = Table(out RectTransform content);
        ScrollRect scroll = view.GetComponent<ScrollRect>();
        Call("InitTable", view, scroll, content, UIObject("Row", null), 5, 4, 1);
        // Scrolled to the last two slots (two items hidden), the data is reloaded, then scrolled back.
        content.anchoredPosition = new Vector2(0f, 3 * 50f);
        // Normalized position 0 is the bottom end; the reload then refills only items 3 and 4.
        scroll.onValueChanged.Invoke(new Vector2(0f, 0f));
        Assert.Equal(new object[] { "3,4", 5.0 }, Call("ReLoad", view, 5));
        content.anchoredPosition = new Vector2(0f, 0f);
        scroll.onValueChanged.Invoke(new Vector2(0f, 1f));
        Assert.Equal(new object[] { "0,1,2,3", 5.0 }, Call("Filled", view));
    }

    [Fact]
    public void AScrollFlowOrdersItsItemsByTheCurvesAndADragMovesThem()
    {
        ScrollFlow flow = Flow();
        // Lua sets the items last child first.
        ScrollFlow_Item[] items = flow.GetComponentsInChildren<ScrollFlow_Item>(true).Reverse().ToArray();
        object[] started = Call("StartFlow", flow, items);
        // Only double results are rounded to three places, so float noise in the Lua values does
        // not break the comparison.
        Assert.Equal(new object[] { true, -60.0, 1.0, 1.0 }, started.Select(o => o is double ? System.Math.Round((double)o, 3) : o));
        Assert.Equal(new[] { -60f, 0f, 60f }, items.Select(i => (float)System.Math.Round(i.transform.localPosition.x, 3)));
        // The middle card, Card1 at x 0, comes last among the siblings, the place Unity UI draws
        // on top.
        Assert.Equal(new[] { "Card2", "Card0", "Card1" }, Enumerable.Range(0, 3).Select(i => flow.transform.GetChild(i).name));
        Assert.Equal(0.676f, items[0].transform.localScale.x, 3);

        Program.Frame();
        // A drag of 20 to the right moves every card one place right and wraps Card0 from 60 round
        // to -60; Card2 now sits in the middle, last among siblings and fully opaque.
        object[] dragged = Call("DragFlow", flow, new PointerEventData { delta = new Vector2(20f, 0f) });
        Assert.Equal(true, dragged[0]);
        Assert.Equal(2.0, dragged[1]);
        Assert.Equal(new[] { 0f, 60f, -60f }, items.Select(i => (float)System.Math.Round(i.transform.localPosition.x, 3)));
        Assert.Equal("Card2", flow.transform.GetChild(2).name);
        Assert.Equal(1f, items[0].GetComponent<CanvasGroup>().alpha, 3);
    }

    [Fact]
    public void ALineChartComputesItsPointsAndCallsTheDrawHandlerOnce()
    {
        LuaLineChart chart = UIObject("Chart", null).AddComponent<LuaLineChart>();
        Call("DrawChart", chart);
        // Right after the Lua call the draw handler has not run; after two frames it has run
        // exactly once.
        Assert.Equal(0.0, Call("Draws")[0]);
        Program.Frame();
        Program.Frame();
        Assert.Equal(1.0, Call("Draws")[0]);
        List<Vector3> points = new List<Vector3>();
        UIVertex v = new UIVertex();
        for (int i = 0; i < chart.renderedMesh.currentVertCount; i++)
        {
            chart.renderedMesh.PopulateUIVertex(ref v, i);
            if (v.color.g == 0f)
            {
                points.Add(v.position);
            }
        }
        // Each point is a 4 by 4 square; its first corner is 2 below and left of the point.
        Assert.Equal(new[] { "(-2, 23, 0)", "(8, 48, 0)", "(18, 98, 0)" }, points.Where((p, i) => i % 4 == 0).Select(p => p.ToString()));
        // Twenty vertices make five quads of four.
        Assert.Equal(5 * 4, chart.renderedMesh.currentVertCount);
    }

    [Fact]
    public void ALoopItemShownHiddenAndShownAgainIsTheSameInstance()
    {
        GameObject template = Template();
        // Showing, hiding and showing again leaves one copy, so the second show reuses the first
        // copy instead of cloning the template again.
        Assert.Equal(new object[] { true, true, false, 2.0, "hide b,show c", "Label (UnityEngine.GameObject)" }, Call("ShowHideShow", template));
        // One copy of the template, beside it, shown.
        Assert.Equal(2, template.transform.parent.childCount);
        Assert.True(template.transform.parent.GetChild(1).gameObject.activeSelf);
    }

    [Fact]
    public void AKeptLoopItemDestroyedWithItsListIsNotDestroyedAgainWhenItExpires()
    {
        GameObject template = Template();
        Call("KeepItem", template);
        // Destroy takes effect only at the end of the frame, so a frame runs before the count is
        // read; a count of one means the expiring item was not destroyed a second time.
        UnityEngine.Object.Destroy(template.transform.parent.gameObject);
        Program.Frame();
        Assert.Equal(new object[] { 1.0 }, Call("Destroys"));
    }

    [Fact]
    public void MVVMComponentsReadBackWhatLuaWrote()
    {
        GameObject go = new GameObject("Form");
        DataItemBinding binding = go.AddComponent<DataItemBinding>();
        DataItemCommand command = go.AddComponent<DataItemCommand>();
        // The enum fields Lua set read back both as names in Lua and as typed values here.
        Assert.Equal(new object[] { "title Text player name", "TwoWay", "trim", "Buy", "PointerClick", "sword" }, Call("Declare", binding, command));
        Assert.Equal(BindingType.TwoWay, binding.Type);
        Assert.Equal(EventTriggerType.PointerClick, command.Type);
    }

    [Fact]
    public void WrongCallsRaiseLuaErrors()
    {
        TableView view = Table(out _);
        // Each result is one Lua error message, checked only as a substring.
        object[] r = Call("Errors", view, Flow(), UIObject("Chart", null).AddComponent<LuaLineChart>(), Template());
        Assert.Contains("bad argument #2 (UnityEngine.UI.ScrollRect expected, got userdata)", (string)r[0]);
        Assert.Contains("bad argument #2 (UnityEngine.EventSystems.PointerEventData expected, got userdata)", (string)r[1]);
        Assert.Contains("Input string was not in a correct format", (string)r[2]);
        Assert.Contains("Can not find loop item '1'.", (string)r[3]);
        Assert.Contains("no overload for method takes '3' arguments", (string)r[4]);
    }
}

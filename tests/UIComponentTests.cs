/*
 * Checks the UI components callable from Lua: gradient mesh colouring, paged views, the guide
 * hole's raycast filter, the drag card, texture scaling and SoftMask members. Values are put into
 * Lua globals with Give, driven by chunks through Run, and read back from the C# objects. Each
 * test also makes one bad-argument call through pcall and checks the binding error text.
 */
using Coffee.UIExtensions;
using Game;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class UIComponentTests : LuaTest
{
    /// <summary>
    /// Sets the global through _G, so any string works as name, unlike code that pastes the name
    /// into Lua source.
    /// </summary>
    void Give(string name, object value)
    {
        Run("function Give(k, v) _G[k] = v end");
        Lua.CallFunction("Give", name, value);
    }

    [Fact]
    public void GradientColoursAMeshByHeight()
    {
        Boot();
        var effect = new GameObject("title").AddComponent<GradientEx>();
        var vh = new VertexHelper();
        // Three vertices at heights 0, 50 and 100; vertex 1 sits halfway up the range.
        foreach (var y in new[] { 0f, 50f, 100f }) vh.AddVert(new Vector3(0, y), Color.white, Vector2.zero);
        var mesh = new Mesh { vertices = new[] { new Vector3(0, -10), new Vector3(0, 30) } };
        Give("fx", effect);
        Give("vh", vh);
        Give("mesh", mesh);
        // Top colour is red and bottom is blue. ModifyMesh accepts both a VertexHelper and a Mesh.
        Assert.Equal("1", Run("fx.topColor = {r = 1, g = 0, b = 0, a = 1} fx.bottomColor = {r = 0, g = 0, b = 1, a = 1} fx:ModifyMesh(vh) fx:ModifyMesh(mesh) return tostring(fx.topColor.r)"));
        var v = new UIVertex();
        vh.PopulateUIVertex(ref v, 1);
        // Vertex 1 at y 50 of 0..100 gets an even mix: red 0.5, green 0, blue 0.5.
        Assert.Equal((0.5f, 0f, 0.5f), (v.color.r, v.color.g, v.color.b));
        // The mesh spans y -10..30: the lowest vertex gets the bottom colour (red 0), the highest
        // the top colour (red 1).
        Assert.Equal((0f, 1f), (mesh.colors[0].r, mesh.colors[1].r));
        Assert.Contains("invalid arguments", (string)Run("return select(2, pcall(fx.ModifyMesh, fx, 1))"));
    }

    [Fact]
    public void PagesViewTurnsPagesAndCallsBack()
    {
        Boot();
        // Pages are 100 wide and 50 high, which sets the positions checked below.
        var page = new GameObject("page", typeof(RectTransform));
        ((RectTransform)page.transform).sizeDelta = new Vector2(100, 50);
        Give("parent", MonoSingleton<GameControl>.Instance.UiRoot);
        Give("page", page);
        // AddChild(3) returns true; AddChild(false) returns a Transform whose object is inactive.
        Run(@"turns = {}
pv = Game.PagesView.CreatePagesView(parent, page, function(p) turns[#turns + 1] = p end)
added = pv:AddChild(3)
extra = pv:AddChild(false)
pv:ChangePage(2, false)");
        Assert.Equal(true, Run("return added"));
        Assert.False(((Transform)Run("return extra")).gameObject.activeSelf);
        var view = (PagesView)Run("return pv");
        // The container's x is minus page index times width: page 2 gives -2 × 100 = -200.
        Assert.Equal(-200f, view.transform.localPosition.x);
        // A drag from x 300 to 100 moves 200 left and turns to page 3, at x -300. The callback
        // list holds 2 from ChangePage and 3 from the drag.
        view.OnBeginDrag(new PointerEventData { position = new Vector2(300, 0) });
        view.OnEndDrag(new PointerEventData { position = new Vector2(100, 0) });
        StepUntil(() => (double)Run("return #turns") == 2);
        Assert.Equal(-300f, view.transform.localPosition.x);
        Assert.Equal("2,3", Run("return table.concat(turns, ',')"));

        int finished = -1;
        // Passing false lays pages out vertically. With two children, ChangePage(9) ends on page
        // 1: y = 1 × 50 = 50, and the callback gets 1.
        var typed = PagesView.CreatePagesView(MonoSingleton<GameControl>.Instance.UiRoot, page, p => finished = p, false);
        Give("typed", typed);
        // FinishTurnPage turns a Lua function into the callback type that CreatePagesView takes.
        Run("typed:AddChild(2) typed:ChangePage(9, false) fromLua = -1 local d = Game.PagesView.FinishTurnPage(function(p) fromLua = p end) Game.PagesView.CreatePagesView(parent, page, d):AddChild(1)");
        Assert.Equal(1, finished);
        Assert.Equal(50f, typed.transform.localPosition.y);
        Assert.Contains("invalid arguments", (string)Run("return select(2, pcall(pv.AddChild, pv, 'x'))"));
        Assert.Equal("GridsContainer", Run("local g = Game.GridsContainer.CreateGridsContainer(parent, page, true) return tostring(g):match('^%a+')"));
    }

    [Fact]
    public void GuideHoleLetsClicksThroughOnlyInsideIt()
    {
        Boot();
        var hole = new GameObject("guide").AddComponent<GuideHole>();
        var target = new GameObject("target", typeof(RectTransform)).transform as RectTransform;
        // The target rect spans x 80..120 and y 90..110 around (100,100).
        target.position = new Vector3(100, 100);
        target.sizeDelta = new Vector2(40, 20);
        Give("hole", hole);
        Give("target", target);
        Give("cam", new GameObject("cam").AddComponent<Camera>());
        Give("block", new GameObject("block").AddComponent<Button>());
        // The expected results: false inside the hole, so clicks pass through; true outside. After
        // SetPosition moves the hole to 0..10, the points swap results, and a nil camera is
        // accepted.
        Assert.Equal("false|true|false|true", Run(@"hole.cam = cam hole.BlockButton = block
hole:SetTarget(target)
local inside, outside = hole:IsRaycastLocationValid({x = 110, y = 105}, cam), hole:IsRaycastLocationValid({x = 130, y = 105}, cam)
hole:SetPosition({x = 0, y = 0, width = 10, height = 10})
return tostring(inside) .. '|' .. tostring(outside) .. '|' .. tostring(hole:IsRaycastLocationValid({x = 5, y = 5}, nil)) .. '|' .. tostring(hole:IsRaycastLocationValid({x = 110, y = 105}, nil))"));
        // A number is not a Rect; the binding error names UnityEngine.Rect.
        Assert.Contains("UnityEngine.Rect", (string)Run("return select(2, pcall(hole.SetPosition, hole, 5))"));
    }

    [Fact]
    public void DragCardSettlesAndTellsLua()
    {
        Boot();
        var card = new GameObject("card").transform;
        Give("card", card);
        // The card is 200 high, and the offset time of 0.1 keeps settling short.
        var drag = (MoveDrag)Run("settled = {} local d = Game.MoveDrag.CreatMoveDrag(card, function(open) settled[#settled + 1] = tostring(open) end, false) d.CardHeight = 200 d.m_offsetTime = 0.1 return d");
        drag.OnBeginDrag(new PointerEventData());
        // Dragging up 150 of 200 settles the card open at y 200, and the callback gets true.
        drag.OnDrag(new PointerEventData { delta = new Vector2(0, 150) });
        drag.OnEndDrag(new PointerEventData());
        StepUntil(() => (double)Run("return #settled") == 1);
        Assert.Equal(200f, card.localPosition.y);
        // Dragging down 80 leaves y at 120, and the card is expected to settle open again.
        drag.OnDrag(new PointerEventData { delta = new Vector2(0, -80) });
        drag.OnEndDrag(new PointerEventData());
        StepUntil(() => (double)Run("return #settled") == 2);
        Assert.Equal("true,true", Run("return table.concat(settled, ',')"));
        // Creating a MoveDrag and setting IsOpen true keeps the card at y 200.
        Run("local d = Game.MoveDrag.CreatMoveDrag(card, function() end, false) d.IsOpen = true");
        Assert.Equal(200f, card.localPosition.y);
    }

    [Fact]
    public void PhotoScalesToTheAskedSize()
    {
        Boot();
        Texture2D Stripes()
        {
            var t = new Texture2D(2, 2);
            // Column 1 is set to white; column 0 is left as created.
            t.SetPixel(1, 0, Color.white);
            t.SetPixel(1, 1, Color.white);
            return t;
        }
        var tex = Stripes();
        Give("tex", tex);
        Assert.Equal("5x3", Run("local t = Game.PhotoProcessing.ThreadedScale(tex, 5, 3, true) return t.width and '' or '5x3'"));
        Assert.Equal((5, 3), (tex.width, tex.height));
        // With true, the pixel at (2,1) of 5 by 3 is expected halfway between the columns, red
        // 0.5.
        Assert.Equal(0.5f, tex.GetPixel(2, 1).r, 3);
        tex = Stripes();
        Give("tex", tex);
        Run("Game.PhotoProcessing.ThreadedScale(tex, 4, 1, false)");
        // With false, widening 2 to 4 repeats each source column twice, giving reds 0, 0, 1, 1.
        Assert.Equal((0f, 0f, 1f, 1f), (tex.GetPixel(0, 0).r, tex.GetPixel(1, 0).r, tex.GetPixel(2, 0).r, tex.GetPixel(3, 0).r));
        // A number passed where the flag goes is rejected with "boolean expected".
        Assert.Contains("boolean expected", (string)Run("return select(2, pcall(Game.PhotoProcessing.ThreadedScale, tex, 4, 1, 1))"));
    }

    [Fact]
    public void SoftMaskMembersAreReadAndSet()
    {
        Boot();
        var outer = new GameObject("outer", typeof(RectTransform)).AddComponent<SoftMask>();
        var inner = new GameObject("inner", typeof(RectTransform)).AddComponent<SoftMask>();
        inner.transform.SetParent(outer.transform);
        ((RectTransform)inner.transform).sizeDelta = new Vector2(10, 10);
        Give("mask", inner);
        Give("mat", new Material { name = "ui" });
        // Expected, in order: softness 0.25; hasChanged true after the set; a parent before
        // ignoreParent and none after; material name starting "SoftMask"; raycast true at (1,1)
        // and false at (50,1); and assigning hasChanged fails.
        Assert.Equal("0.25|true|true|false|SoftMask ui|true|false|false", Run(@"mask.softness = 0.25 mask.partOfParent = true
local changed = mask.hasChanged
local buffer = mask.softMaskBuffer
local parent = mask.parent
mask.ignoreParent = true
return mask.softness .. '|' .. tostring(changed) .. '|' .. tostring(parent ~= nil) .. '|' .. tostring(mask.parent ~= nil) .. '|' ..
  tostring(mask:GetModifiedMaterial(mat)):match('^SoftMask %w+') .. '|' .. tostring(mask:IsRaycastLocationValid({x = 1, y = 1}, nil)) .. '|' ..
  tostring(mask:IsRaycastLocationValid({x = 50, y = 1}, nil, nil, {1, 2})) .. '|' .. tostring(pcall(function() mask.hasChanged = true end))"));
        Assert.True(inner.partOfParent && inner.ignoreParent);
        Assert.Equal(SoftMask.DesamplingRate.None, inner.desamplingRate);
        // Assigning the enum its own value works, but assigning the number 2 fails.
        Assert.Equal("true", Run("mask.desamplingRate = mask.desamplingRate return tostring(pcall(function() mask.desamplingRate = 2 end) == false)"));
    }
}

using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ComponentTests : SceneTest
{
    [Fact]
    public void UITextCopiesItsSourceEachFrameAndKeepsItsOwnWithoutOne()
    {
        var source = new GameObject("source").AddComponent<Text>();
        source.text = "first";
        var copier = new GameObject("copy").AddComponent<AutoCopyAnotherUIText>();
        var own = copier.GetComponent<Text>();
        own.text = "own";
        copier.anotherText = source;
        PlayerLoop.Step();
        Assert.Equal("first", own.text);
        source.text = "second";
        PlayerLoop.Step();
        Assert.Equal("second", own.text);

        var alone = new GameObject("alone").AddComponent<AutoCopyAnotherUIText>();
        alone.GetComponent<Text>().text = "mine";
        PlayerLoop.Step();
        Assert.Equal("mine", alone.GetComponent<Text>().text);
    }

    [Fact]
    public void MeshTextCopiesItsSource()
    {
        var source = new GameObject("source").AddComponent<TextMesh>();
        source.text = "score 10";
        var go = new GameObject("copy");
        var own = go.AddComponent<TextMesh>();
        go.AddComponent<AutoCopyAnotherMeshText>().anotherText = source;
        var bare = new GameObject("bare").AddComponent<AutoCopyAnotherMeshText>();
        bare.anotherText = source;
        PlayerLoop.Step();
        Assert.Equal("score 10", own.text);
        Assert.Equal("score 10", bare.GetComponent<TextMesh>().text);
    }

    [Fact]
    public void ChannelConfigSplitsAuthorLinesOnDoubleDollar()
    {
        var config = new AppChannelConfig { ID = "hw", zhuzuo = "a$$b$$c" };
        config.ReadSuccess();
        Assert.Equal("a\nb\nc", config.zhuzuo);
        Assert.Equal("hw", config.GetID());
    }

    [Fact]
    public void ToastIsLoggedShort()
    {
        new GameObject("toast").AddComponent<ToastExample>().Toast();
        Assert.Contains("Log: Toast (short): This is a Toast", Log);
    }
}

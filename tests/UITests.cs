/*
 * Tests UI forms from Lua: forms opened in one group cover, pause, resume and reveal each other,
 * and closing a form that is not open fails with a message. Other tests check string formatting
 * with its missing-key form, and that form texts are translated when the form logic initializes.
 * Calls returns a log of the Lua form callbacks in the order they ran.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityGameFramework.Runtime;
using Xunit;

public class UITests : StartedTest
{
    public UITests() : base("UI")
    {
    }

    // A form logic whose OnInit the test can run on an object of its own.
    sealed class TextForm : UIFormLogicLuaAdapter
    {
        public void Init()
        {
            // OnInit runs directly, with null user data, rather than through an opened form.
            OnInit(null);
        }
    }

    [Fact]
    public void FormsCoverAndRevealInTheirGroup()
    {
        Assert.Equal(new object[] { true, true, true }, Call("OpenForms"));
        Program.Frame();
        Program.Frame();
        Assert.Equal(new object[] { false, true, false, true }, Call("CloseB"));
        // Opening B covers and pauses A; the two frames give B two updates of 1/30 s each (0.0333
        // rounded); closing B resumes and then reveals A.
        Assert.Equal("A.setUIFormLogic A.OnOpen A.OnDepthChanged(3,1)"
            + " B.setUIFormLogic B.OnOpen B.OnDepthChanged(3,2) A.OnCover A.OnPause"
            + " B.OnUpdate(0.0333,0.0333) B.OnUpdate(0.0333,0.0333)"
            + " B.OnClose A.OnResume A.OnReveal", Call("Calls")[0]);
    }

    [Fact]
    public void ClosingAFormThatIsNotOpenFails()
    {
        Call("OpenForms");
        Call("CloseB");
        Assert.Equal(new object[] { false, "Can not find UI form '2'." }, Call("CloseBAgain"));
    }

    [Fact]
    public void AFormClosedWhileCoveredIsNotPausedAfterItsClose()
    {
        Call("CoverClosesA");
        // A gets no OnPause here, and once A closes, B's second depth value drops from 2 to 1.
        Assert.Equal("A.setUIFormLogic A.OnOpen A.OnDepthChanged(3,1) B.setUIFormLogic B.OnOpen B.OnDepthChanged(3,2)"
            + " A.OnCover A.OnClose B.OnDepthChanged(3,1)", Call("Calls")[0]);
    }

    [Fact]
    public void ClosingAllFormsSkipsOneAnEarlierCloseClosed()
    {
        Assert.Equal(new object[] { true, 0.0 }, Call("CloseAllWithACompanion"));
    }

    [Fact]
    public void GetStringFormatsOrAnswersTheMissingKeyForm()
    {
        Assert.Equal(new object[] { "Hello Ann, you have 3 mails", "<NoKey>Missing" }, Call("Strings"));
    }

    [Fact]
    public void FormTextsAreTranslatedAtInit()
    {
        Call("LoadTexts");
        GameObject form = new GameObject("TextForm");
        Text title = AddText(form, "Title");
        Text hint = AddText(form, "Hint");
        // The hint is inactive yet still expected to be translated, so init reaches inactive Text
        // children too.
        hint.gameObject.SetActive(false);
        form.AddComponent<TextForm>().Init();
        Assert.Equal(new[] { "Welcome", "Press start" }, new[] { title.text, hint.text });
    }

    static Text AddText(GameObject parent, string text)
    {
        GameObject child = new GameObject(text);
        child.transform.SetParent(parent.transform);
        Text label = child.AddComponent<Text>();
        label.text = text;
        return label;
    }
}

/*
 * Tests agsXMPP stanza and element types used from Lua: each Lua function builds or parses XML and
 * returns the serialized text along with the values it reads back, so the comparisons check both
 * directions. Lua numbers come back as doubles and flags as booleans. The last test gathers the
 * error messages raised by wrong arguments, bad XML and a write to a read-only property.
 */
using Xunit;

public class XmppTests : StartedTest
{
    public XmppTests() : base("Xmpp")
    {
    }

    [Fact]
    public void MessageWritesStanzaAndReadsBack()
    {
        // The message to a Jid with type chat serializes in the jabber:client namespace, and the
        // recipient and body read back unchanged.
        Assert.Equal(new object[] {
            "<message xmlns=\"jabber:client\" to=\"juliet@example.com\" type=\"chat\"><body>Art thou not Romeo?</body></message>",
            "juliet@example.com", true, "Art thou not Romeo?" }, Call("Message"));
    }

    [Fact]
    public void TagsAndAttributesRoundTrip()
    {
        // The attribute n, written as text "5", reads back as the number 5, and the final
        // serialization has lost the id attribute and the name child.
        Assert.Equal(new object[] {
            "<query xmlns=\"jabber:iq:version\" id=\"v1\" n=\"5\"><name>game</name></query>",
            "game", true, "v1", 5.0, true, false, false, "<query xmlns=\"jabber:iq:version\" n=\"5\" />" }, Call("Tags"));
    }

    [Fact]
    public void NumericTextStaysText()
    {
        // Attribute "1.0" and text "0123" keep their form, rather than becoming numbers that would
        // drop the trailing or leading zero.
        Assert.Equal("<item ver=\"1.0\"><phone>0123</phone></item>", Call("NumericText")[0]);
    }

    [Fact]
    public void PresenceWritesShowStatusAndPriority()
    {
        // The priority is written as a child element and reads back as the number 5.
        Assert.Equal(new object[] {
            "<presence xmlns=\"jabber:client\"><show>away</show><status>In a meeting</status><priority>5</priority></presence>",
            "away", "In a meeting", 5.0 }, Call("Presence"));
    }

    [Fact]
    public void RosterGroupsAddTestAndRemove()
    {
        Assert.Equal(new object[] {
            "<item xmlns=\"jabber:iq:roster\" jid=\"nurse@example.com\" name=\"Nurse\"><group>Friends</group><group>Servants</group></item>",
            true, false, true }, Call("RosterGroups"));
    }

    [Fact]
    public void RosterGroupsReachLuaAsATable()
    {
        // The groups arrive as a Lua table of two entries, in the order Friends, Servants.
        Assert.Equal(new object[] { "table", 2.0, "Friends", "Servants" }, Call("GroupTable"));
    }

    [Fact]
    public void SwitchDirectionSwapsFromAndTo()
    {
        Assert.Equal(new object[] { "romeo@example.net", "juliet@example.com" }, Call("SwitchDirection"));
    }

    [Fact]
    public void InnerXmlParsesIntoChildElements()
    {
        // The second item, which has no group, serializes as an empty element.
        Assert.Equal(new object[] { "item", "romeo@example.net", "Friends", 0.0, 1.0,
            "<query xmlns=\"jabber:iq:roster\"><item jid=\"romeo@example.net\"><group>Friends</group></item><item jid=\"tybalt@example.org\" /></query>" },
            Call("InnerXml"));
    }

    [Fact]
    public void ReplaceChildTakesThePlaceOfAParsedChild()
    {
        Assert.Equal("<query xmlns=\"jabber:iq:roster\"><item /></query>", Call("ReplaceChild")[0]);
    }

    [Fact]
    public void EventArgsGiveBackSenderAndArgs()
    {
        Assert.Equal(new object[] { true, true, true, true, true, true }, Call("EventArgs"));
    }

    [Fact]
    public void WrongArgumentsAndBadXmlRaiseLuaErrors()
    {
        // The Lua results must match these messages index by index, each as a substring; the
        // length check comes first, so a missing or extra error fails before the loop.
        string[] expected = {
            "bad argument #1 (agsXMPP.Jid expected, got table)",
            "invalid arguments to ctor method: agsXMPP.protocol.client.Message.New",
            "bad argument #2 (agsXMPP.Jid expected, got string)",
            "bad argument #2 (agsXMPP.protocol.client.MessageType expected, got string)",
            "invalid arguments to ctor method: agsXMPP.Xml.Dom.Element.New",
            "The following elements are not closed: body",
            "property 'IsRootElement' is read-only",
            "attempt to index Body on a nil value",
            "invalid arguments to ctor method: agsXMPP.protocol.client.Presence.New",
            "invalid arguments to ctor method: agsXMPP.protocol.Base.Item.New",
            "invalid arguments to ctor method: GameFramework.Xmpp.XmppAuthErrorEventArgs.New",
            "invalid arguments to ctor method: GameFramework.Xmpp.XmppIqEventArgs.New",
        };
        object[] errors = Call("Errors");
        Assert.Equal(expected.Length, errors.Length);
        for (int i = 0; i < expected.Length; i++)
        {
            Assert.Contains(expected[i], (string)errors[i]);
        }
    }
}

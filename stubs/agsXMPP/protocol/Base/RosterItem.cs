// Stand-in for the XMPP library: a roster item, with its groups as <group/> children.
using System.Linq;
using agsXMPP.Xml.Dom;

namespace agsXMPP.protocol.Base
{
    public class RosterItem : Item
    {
        public ElementList GetGroups()
        {
            return SelectElements("group");
        }

        public void AddGroup(string group)
        {
            AddTag("group", group);
        }

        public bool HasGroup(string group)
        {
            return GetGroups().Cast<Element>().Any(g => g.Value == group);
        }

        public void RemoveGroup(string group)
        {
            foreach (Element g in GetGroups().Cast<Element>().Where(g => g.Value == group))
            {
                g.Remove();
            }
        }
    }
}

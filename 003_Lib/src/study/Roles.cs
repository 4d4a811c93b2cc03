/*
 * Holds the study's roles, creates roles with generated names, removes roles, and loads or saves
 * them as XML. Removing a role first clears it from every record through Recs.ReplaceRole. Both
 * creating and removing raise the roles-list-changed event.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;

using Lib.study.roles;
using Lib.xmlStorage;

namespace Lib.study
{
  public class Roles : IXmlStorage 
  { 
    public List<Role> list { get; private set; }
    internal Study study;

    public Roles(Study study) {
      list = new List<Role>();
      this.study = study;
    }

    public bool CheckPresentRole(string name) {
      return list.Where(x => x.name == name).ToList().Count() > 0; 
    }

    public void CreateRole() {
      // Picks the smallest n from 1 to 100 with no role named "_name" plus n. When all 100 names
      // exist, Min throws InvalidOperationException.
      int i = Enumerable.Range(1, 100).Where(x => !CheckPresentRole("_name" + x)).ToList().Min();
      list.Add(new Role(this, "_name" + i, "descr"));
      // Sorting compares strings, so "_name10" comes before "_name2".
      list.Sort((x, y) => x.name.CompareTo(y.name));
      study.events.IRolesListChanged();
    }

    public void RemoveRole(Role role) {
      study.recs.ReplaceRole(role.name, "");
      list.RemoveAll(x => x.name == role.name);
      study.events.IRolesListChanged();
    }

    public void XLoad(XElement el) {
      list = el.Elements(Role.XRoot()).OrderBy(s=>s.Attribute("Name").Value).Select(s => new Role(this, s)).ToList();
    }

    public XElement XSave(params object[] content) {
      XElement el = new XElement(XRoot());
      list.ForEach(x => el.Add(x.XSave()));
      return el;
    }

    internal static string XRootS() {
      return "Roles";
    }

    public string XRoot() {
      return XRootS();
    }
  }
}

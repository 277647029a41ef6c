/*
 * Persistent XPO object holding one name–value string pair, bound to the given Session.
 */
using DevExpress.Xpo;


namespace MitaTo.MainServices {
  public class ProjectInformation : XPObject {


    public string Name = string.Empty;
    public string Value = string.Empty;

    public ProjectInformation(Session session)
      : base(session) {

    }
  }
}

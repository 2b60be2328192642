/*
 * Pairs a Windows Forms control with the kollad flag (initially false), a kontrollType defaulting
 * to Bidirectional, and a delegate building its command string.
 */
using System.Windows.Forms;
namespace Flex_Programmer
{
  public class Kontroller
  {
    public Control c;
    public bool kollad;
    public KontrollType kontrollType;
    public enum KontrollType { Bidirectional, ToFlexOnly }

    public delegate string buildCommandDelegate(string data, bool Reset);
    public buildCommandDelegate buildCommand;

    public Kontroller(Control c)
    {
      this.c = c;
      kollad = false;
      kontrollType = KontrollType.Bidirectional;
    }
  }
}

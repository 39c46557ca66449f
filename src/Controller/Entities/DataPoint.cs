/*
 * Wraps one value of any type together with a format string and a label, each behind a plain
 * get/set property with no checks.
 */
#region

using System;

#endregion

namespace Logbook.Code.Controller.Entities
{
  public class DataPoint<T>
  {
    private   T Val;
    private   String Fmt;
    private   String Lbl;

    public T Value {
      get { return Val;}
      set { Val  = value;}
    }

    public String Format {
      get { return Fmt;}
      set { Fmt  = value;}
    }

    public String Label {
      get { return Lbl;}
      set { Lbl  = value;}
    }
  }
}

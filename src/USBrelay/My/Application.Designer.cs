using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace USBRelay.My {
  [global::Microsoft.VisualBasic.HideModuleName(), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  static class MyProject {
    private static readonly MyComputer computer = new MyComputer();

    internal static MyComputer Computer {
      [global::System.Diagnostics.DebuggerHidden()]
      get { return computer; }
    }

  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
  internal class MyApplication
  :
      Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MyApplication() {

    }
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
  internal class MyComputer
  : Microsoft.VisualBasic.Devices.Computer {
    [global::System.Diagnostics.DebuggerHidden(), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public MyComputer() {

    }

  }

}

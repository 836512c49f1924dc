// Namespace imported by the ILF parts of FormMain (FormMain.ErrorAndVariableListAccessors.cs, FormMain.OpenFile.cs).
// The ILF plug-in contract itself is SyvaRa.IIlfPlugin (005); nothing else is taken from here.
namespace TorriRen.IlfContract
{
}

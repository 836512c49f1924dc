// Namespace imported by the ILF parts of FormMain (TorriRen/_FormMain.Ir__.cs, TorriRen/TorriRen/FormMain.2.cs).
// The ILF plug-in contract itself is SyvaRa.IIlfPlugin (005); nothing else is taken from here.
namespace TorriRen.IlfContract
{
}

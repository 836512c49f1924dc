using System;

namespace TorriRen
{
    // The activation record kept beside the program (EditorManager.ActivationPath):
    // only the activation number that FormMain.LoadConfig hands to Activation.Number.
    [Serializable]
    public class TorriRenActivation
    {
        public string ActivationNo;

        public TorriRenActivation()
        {
            ActivationNo = string.Empty;
        }
    }
}

/*
 * Flattens a control tree into one array in breadth-first order: the root first, then its
 * children, then theirs, level by level.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MutualClickClient.Common
{
    public class ControlHelper
    {
        public static Control[] GetSubControls(Control rootcontrol)
        {

            List<Control> outControls = new List<Control>();
            if (rootcontrol != null)
            {
                outControls.Add(rootcontrol);
                // i counts the controls queued so far and j is the next one to expand, so the loop
                // ends once every queued control has had its children appended.
                for (int i = 1, j = 0; j < i; j++)
                {
                    if (outControls[j].Controls != null && outControls[j].Controls.Count > 0)
                    {
                        foreach (Control control in outControls[j].Controls)
                        {
                            outControls.Add(control);
                        }
                        i += outControls[j].Controls.Count;
                    }
                }
            }

            // A null root gives an empty array.
            return outControls.ToArray();
        }
    }


}

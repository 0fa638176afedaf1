/*
 * Stand-in for the DevExpress application skin component: the forms keep the Windows Forms look.
 */
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component
    {
    }
}

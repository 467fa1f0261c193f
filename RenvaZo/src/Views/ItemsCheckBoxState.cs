/*
 * Four checkbox states with explicit values. Disabled is 0, so a field of this type reads Disabled
 * until it is set.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;


using RenvaZo.Wizard;
using RenvaZo.Resources;

namespace RenvaZo.Views
{
    public enum ItemsCheckBoxState
    {
        Disabled = 0,
        Intermediate = 1,
        Checked = 2,
        Unchecked = 3
    }
}

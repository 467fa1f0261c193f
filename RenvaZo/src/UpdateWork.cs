/*
 * Delegate types for internal callbacks that take no argument, a bool or a string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;

namespace RenvaZo
{
    internal delegate void NoArgDelegate();
    internal delegate void BoolArgDelegate(Boolean val);
    internal delegate void StringArgDelegate(String text);
}

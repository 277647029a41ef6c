/*
 * Plain enums for progress display styles, how a progress run ended, the severity of a result and
 * kinds of menu item; they hold no logic.
 */
using System;

namespace MitaTo.MainServices
{
    public enum ProgressType
    {
        NormalProgress,
        MarqueeProgress,
        Basic,
        Generic,
        Process,
        Marquee
    }

    public enum ProgressEndMessageType
    {
        Success,
        Error,
        Unknown
    }
    public enum ResultType
    {
        Unknown,
        Success,
        Info,
        Warning,
        Error,
        Exception
    }
    public enum MenuItemType
    {
        Button,
        Check,
        Menu
    }

}

// Stand-in for Microsoft.VisualBasic (not available under Mono): the enums this program uses, with their real values.
using System;

namespace Microsoft.VisualBasic
{
    /// <summary>
    /// This stub lacks some members of the real MsgBoxStyle, such as SystemModal and
    /// MsgBoxSetForeground.
    /// </summary>
    [Flags]
    public enum MsgBoxStyle
    {
        ApplicationModal = 0,
        DefaultButton1 = 0,
        OkOnly = 0,
        OkCancel = 1,
        AbortRetryIgnore = 2,
        YesNoCancel = 3,
        YesNo = 4,
        RetryCancel = 5,
        Critical = 16,
        Question = 32,
        Exclamation = 48,
        Information = 64,
        DefaultButton2 = 256,
        DefaultButton3 = 512
    }

    public enum MsgBoxResult
    {
        Ok = 1,
        Cancel = 2,
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = 6,
        No = 7
    }

    public enum CompareMethod
    {
        Binary = 0,
        Text = 1
    }

    public enum AudioPlayMode
    {
        WaitToComplete = 0,
        Background = 1,
        BackgroundLoop = 2
    }
}

using System;

namespace ZalleDor
{
    public class MainWorker
    {
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GA-QSO-Party-OutOfState";
    }

    public static class LogFile
    {
    }

    public static class RegistryCalls
    {
    }
}

// Imported by LoTWUsers.cs; nothing of theirs is called.
namespace AIForms
{
}

namespace ACLog
{
}

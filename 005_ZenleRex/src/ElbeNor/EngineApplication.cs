namespace ElbeNor
{
    public static class EngineApplication
    {
        /// <summary>
        /// The program's name in message captions (as WizardMaritalStatus writes it).
        /// </summary>
        public const string APP_NAME = "ZenleRex";
    }
}

namespace TelroVo.Toolbox.Common.Parameter
{
    public static class Statics
    {
        /// <summary>
        /// Kein Vorabstand: der Start braucht immer einen gültigen Schlüssel.
        /// </summary>
        public const bool IsVorabstand = false;
    }
}

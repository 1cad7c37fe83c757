namespace Zenratec.Jalbedor
{
    /// <summary>Codes for the status of CIM operations.</summary>
    public static class CimStatus
    {
        public const int Success = 0;
        public const int Failed = 1;
        public const int InvalidParameter = 4;
        public const int NotFound = 6;
        public const int NotSupported = 7;
    }
}

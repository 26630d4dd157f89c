namespace O.BizControl.Bank
{
    /// <summary>A deal's rollback status (DealStatus): may still be rolled back, or rolled back.</summary>
    public static class BankRollbackType
    {
        public const char CanRollback = '0';
        public const char HaveRollback = '1';
    }
}

namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// Specifies how the item headers will be aligned along the item headers panel.
    /// </summary>
    public enum ItemHeaderPlacement : byte {
        /// <summary>
        /// The item header length will be set in accordance 
        /// with <see cref="TabHeaderUnitType.Auto">Auto</see> type.
        /// </summary>
        Center,

        /// <summary>
        /// The first item header is aligned with its left edge, 
        /// and the last one is aligned with its right edge.
        /// </summary>
        Edge,
        None
    }
}

namespace DevExpress.XamarinForms.Navigation {
    public enum Position : byte {
        /// <summary>
        /// The default class default. 
        /// The default assigned value depends on corresponding class.
        /// </summary>
        Default,
        /// <summary>
        /// Top(For <see cref="DevExpress.XamarinForms.Navigation.NavigationDrawer"/> means 'down')
        /// </summary>
        Top,
        /// <summary>
        /// Bottom(For <see cref="DevExpress.XamarinForms.Navigation.NavigationDrawer"/> means 'up')
        /// </summary>
        Bottom,
        /// <summary>
        /// Left(For <see cref="DevExpress.XamarinForms.Navigation.NavigationDrawer"/> means 'right')
        /// </summary>
        Left,
        /// <summary>
        /// Right(For <see cref="DevExpress.XamarinForms.Navigation.NavigationDrawer"/> means 'left')
        /// </summary>
        Right
    }
}

namespace App.Reports
{
    /// <summary>
    /// What a menu item lists. MainForm shifts the value by a catalog offset and loads reports
    /// for 1, sample numbers for 2 and buildings for 3; the others load nothing.
    /// </summary>
    internal enum OptionKind
    {
        None = 0,
        Rapor = 1,
        Numuneno = 2,
        Yapi = 3,
        Beton = 4,
        Karot = 5
    }
}

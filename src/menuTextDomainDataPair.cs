/*
 * A plain pair of display text and its data value, with shared presets for yes/no, on/off and a
 * single Off entry. The one-argument constructor uses the same string for both fields.
 */
namespace Torrimex.Navsuite.UI
{
  public struct MenuTextDomainDataPair
  {
    public string Text;
    public string DomainData;

    /// <summary>
    /// The preset getters return these static arrays themselves, so every caller shares one
    /// instance. Because the fields are public, assigning an element changes it for all callers.
    /// </summary>
    private static MenuTextDomainDataPair[] _YesNoPair = new MenuTextDomainDataPair[]{
                                                            new MenuTextDomainDataPair("Yes"),
                                                            new MenuTextDomainDataPair("No")};

    public static MenuTextDomainDataPair[] YesNoPair
    {
      get { return _YesNoPair; }
    }

    private static MenuTextDomainDataPair[] _OnOffPair = new MenuTextDomainDataPair[]{
                                                            new MenuTextDomainDataPair("On"),
                                                            new MenuTextDomainDataPair("Off")};
    public static MenuTextDomainDataPair[] OnOffPair
    {
      get { return _OnOffPair; }
    }

    public static MenuTextDomainDataPair Off = new MenuTextDomainDataPair("Off");

    public MenuTextDomainDataPair(string key)
    {
      this.Text = this.DomainData = key;
    }

    public MenuTextDomainDataPair(string key, string domainData)
    {
      this.Text = key;
      this.DomainData = domainData;
    }
  }
}

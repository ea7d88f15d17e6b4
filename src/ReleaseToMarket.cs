/// <summary>
/// Release markets, each explicitly numbered from 0 to 2.
/// </summary>
public enum ReleaseToMarket{
Market91=0,
AppStone=1,
TAiWAN=2
}

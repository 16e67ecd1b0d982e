/// <summary>
/// Battle-wide state. While pause is set, GEffect stops counting down its lifetime.
/// </summary>
public static class GBattle
{
    public static bool pause = false;
}

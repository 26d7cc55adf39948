// Stand-in for Game Framework: the Language enum of the localization component.
namespace GameFramework.Localization
{
    public enum Language
    {
        Unspecified = 0,
        English,
        ChineseSimplified,
        ChineseTraditional,
        Japanese,
        Korean,
        French,
        German,
        Spanish,
        Russian,
    }
}

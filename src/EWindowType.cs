/// <summary>
/// Two window kinds, normal and alert, numbered 0 and 1.
/// </summary>
internal enum EWindowType
{
    Normal,
    Alert
}

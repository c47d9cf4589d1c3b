/// <summary>
/// Names three database kinds; reordering members changes their underlying integer values.
/// </summary>
public enum DBType
{
    MSAccess, // = 0
    MSSQL,    // = 1
    Oracle    // = 2
}

/// <summary>
/// Generic yes-or-no test: it takes one value of type T and returns a bool.
/// </summary>
public delegate bool Condition<T>(T operate);

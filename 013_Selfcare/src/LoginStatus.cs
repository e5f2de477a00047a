/// <summary>
/// Lists three values, PRELOGIN, POSTLOGIN and BOTH, for marking login state.
/// </summary>
public enum LoginStatus {
    PRELOGIN,
    POSTLOGIN,
    BOTH
}


/// <summary>
/// Common base of the camera states (normal, zoom, move); each state carries its own OnStart,
/// OnEnd and OnUpdate, which dunCamCtrl calls.
/// </summary>
[System.Serializable]
public class dunCamStBase {
}

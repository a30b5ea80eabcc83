/// <summary>
/// Holds a scan position and an active flag behind plain getters and setters, with no checks on
/// either value.
/// </summary>
internal sealed class ScanState {
    private int position;

    private bool isActive;

    public int GetPosition() {
        return position;
    }

    public void SetPosition(int value) {
        position = value;
    }

    public bool GetIsActive() {
        return isActive;
    }

    public void SetIsActive(bool value) {
        isActive = value;
    }
}

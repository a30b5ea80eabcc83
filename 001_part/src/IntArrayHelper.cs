/// <summary>
/// Element-wise equality for int arrays: the same reference, including two nulls, is equal; one
/// null or differing lengths is not.
/// </summary>
static class IntArrayHelper {
    public static bool ArraysEqual(int[] a1, int[] a2) {
        if(a1 == a2) {
            return true;
        }
        if(a1 == null || a2 == null) {
            return false;
        }
        if(a1.Length != a2.Length) {
            return false;
        }
        for(int i=0; i < a1.Length; i++) {
            if(a1[i] != a2[i]) {
                return false;
            }
        }
        return true;
    }
}

//Shared helper functions

public static class NordevelUtils
{
    //maps value linearly from the range inMin-inMax onto the range outMin-outMax
    public static float RangeMap(float inMin, float inMax, float outMin, float outMax, float value)
    {
        return outMin + (value - inMin) * (outMax - outMin) / (inMax - inMin);
    }
}

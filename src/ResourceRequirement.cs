using System.Collections.Generic;
using UnityEngine;

//This class allows objects to store information on how many crafting resources they require when built
//The purpose of this is to allow for more objects to be created without the need to tediously add those resource requirements to the Crafting class

public class ResourceRequirement : MonoBehaviour
{
    //names of requirements and how many are needed for each
    public string[] resourceTypes;
    public int[] resourceCount;

    public Dictionary<string, int> requirements;

    //if for some reason someone wants to get these requirements some other way, use this
    public Dictionary<string, int> GetRequirements()
    {
        // The dictionary is rebuilt on each call, so edits to the arrays are picked up. A repeated
        // resource name makes Add throw.
        requirements = new Dictionary<string, int>();

        //generate this on the fly just to be sure there are no issues
        for (int i = 0; i < resourceTypes.Length; i++)
        {
            // resourceCount must be at least as long as resourceTypes or this throws; extra counts
            // are ignored.
            requirements.Add(resourceTypes[i], resourceCount[i]);
        }
        return requirements;
    }
}

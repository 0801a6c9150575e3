/*
 * A test-scene component that keeps attacker rank, defender rank, win percentage and member ranks
 * as strings, with Start, Update and OnGUI hooks.
 */
using UnityEngine;

public class EloRankingTestSceneGUI : MonoBehaviour
{
    private string attackerRank;
    private string defenderRank;
    private string winPercentage;
    private string memberRanks;
    
    void Start()
    {
    }

    void Update()
    {
    }

    void OnGUI()
    {
    }
}

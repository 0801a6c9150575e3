/*
 * Describes a destroyable map obstacle by id, kind, grid position and a byte count of medals got
 * from it, and lets one instance be copied from another. A separate plain class pairs an obstacle
 * id with integer x and y coordinates. Two nested enums give the obstacle kinds and the
 * destruction actions fixed integer values.
 */
using UnityEngine;

public class DestroyableBaseMapCheck
{
    public int id;
    public int xPos;
    public int yPos;

    public DestroyableBaseMapCheck(int destroyableId, int x, int y)
    {
        id = destroyableId;
        xPos = x;
        yPos = y;
    }
}

[System.Serializable]
public class DestroyableBase
{
    public int id;
    public DestroyableType destroyableType;

    public Vector2i pos;

    public byte medalsGotFromDestroyable;

    public DestroyableBase()
    {
    }

    public DestroyableBase(int newId, DestroyableType ourType)
    {
        id = newId;
        destroyableType = ourType;
    }

    public DestroyableBase(DestroyableBase previous)
    {
        // A null source returns early, leaving id 0, type Rock01 (the enum's zero value), pos at
        // its default and zero medals.
        if(previous == null)
        {
            return;
        }

        id = previous.id;
        destroyableType = previous.destroyableType;

        pos = previous.pos;
        medalsGotFromDestroyable = previous.medalsGotFromDestroyable;
    }

    public void CancelDestruct()
    {
    }

    private void StartDestruction(float upgradeTime, System.DateTime destructStartTimeStamp)
    {
    }

    public void CheckIfDestructIsCompleted(System.DateTime destructTimestamp)
    {
    }

    /// <summary>
    /// Every member carries an explicit number, so adding a member elsewhere does not shift the
    /// existing values.
    /// </summary>
    public enum DestroyableType
    {
        Rock01 = 0,
        Rock02 = 1,
        Ruins01 = 2,

        Tree01 = 3,
        Tree02 = 4,
        Tree03 = 5,
        Tree04 = 6,
        TreeStump01 = 7
    }

    //actions
    public enum DestroyableAction
    {
        StartDestruct = 0,
        FinishDestructNow = 1
    }
}

/*
 * Holds a schedule's id, start and end times, owner and list of order lines. The id is fixed at
 * construction, and the list is created there, so Items never returns null.
 */
using System;
using System.Collections.Generic;

internal sealed class Schedule
{
    private int id;

    private DateTime start;

    private DateTime end;

    private Owner owner;

    private List<OrderLine> items;

    public Schedule(int id, DateTime start, DateTime end, Owner owner)
    {
        this.Id(id);
        this.Start(start);
        this.End(end);
        this.Owner(owner);
        this.Items(new List<OrderLine>());
    }

    public int Id()
    {
        return this.id;
    }

    private void Id(int value)
    {
        this.id = value;
    }

    public DateTime Start()
    {
        return this.start;
    }

    public void Start(DateTime value)
    {
        this.start = value;
    }

    public DateTime End()
    {
        return this.end;
    }

    public void End(DateTime value)
    {
        this.end = value;
    }

    public Owner Owner()
    {
        return this.owner;
    }

    public void Owner(Owner value)
    {
        this.owner = value;
    }

    /// <summary>
    /// Returns the stored list itself, so callers add or remove order lines through it. Outside
    /// code cannot replace the list, because its setter is private.
    /// </summary>
    public List<OrderLine> Items()
    {
        return this.items;
    }

    private void Items(List<OrderLine> value)
    {
        this.items = value;
    }
}

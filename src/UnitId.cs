namespace SRU_Toolkit
{
    /// <summary>
    /// Unit classes, numbered as the ClassNum column of the unit file holds them. Blank stands for
    /// an empty class cell and RAWPROD for a raw production row.
    /// </summary>
    public enum UnitId
    {
        RAWPROD = -2,
        Blank = -1,
        Infantry = 0,
        Recon = 1,
        Tank = 2,
        AntiTank = 3,
        Artillery = 4,
        AirDefense = 5,
        Transport = 6,
        Helicopter = 7,
        Missile = 8,
        Interceptor = 9,
        FighterBomber = 10,
        MultiRole = 11,
        StrategicBomber = 12,
        Awacs = 13,
        AirTransport = 14,
        Submarine = 15,
        Carrier = 16,
        Battleship = 17,
        Frigate = 18,
        NavalPatrol = 19,
        NavalTransport = 20
    }
}

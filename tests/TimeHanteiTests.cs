/*
 * Checks the login-time rules, in which each day runs from 5:00 to the next 5:00. Between the
 * previous and this login it checks day, week (from Monday 5:00) and month (from the 1st at 5:00)
 * changes, whether this login falls on the next such day, and the day offset for the daily BP.
 */
using System;
using System.Globalization;
using UnityEngine;
using Xunit;

public class TimeHanteiTests
{
    private readonly MsTimeHantei hantei = new GameObject("MsTimeHantei").AddComponent<MsTimeHantei>();

    /// <summary>
    /// Invariant culture, so the strings parse the same on every machine.
    /// </summary>
    private static DateTime T(string time) => DateTime.Parse(time, CultureInfo.InvariantCulture);

    // 2026-12-14 is a Monday.
    [Theory]
    [InlineData("2026-12-13 23:00", "2026-12-14 04:59", false)]
    [InlineData("2026-12-13 23:00", "2026-12-14 05:00", true)]
    [InlineData("2026-12-14 04:59", "2026-12-14 05:00", true)]
    [InlineData("2026-12-14 05:00", "2026-12-14 23:59", false)]
    public void DayChangesAt5(string zenkai, string konkai, bool henkou) =>
        Assert.Equal(henkou, hantei.DayHenkouHantei(T(zenkai), T(konkai)));

    /// <summary>
    /// 06:00 on the 13th is the 13th's day and 04:00 on the 15th is still the 14th's, so it counts
    /// as consecutive; 04:00 on the 13th is the 12th's day, two days before.
    /// </summary>
    [Theory]
    [InlineData("2026-12-13 05:00", "2026-12-14 04:59", false)]
    [InlineData("2026-12-13 06:00", "2026-12-15 04:00", true)]
    [InlineData("2026-12-13 04:00", "2026-12-14 06:00", false)]
    public void ConsecutiveLoginIsTheNext5OClockDay(string zenkai, string konkai, bool renzoku) =>
        Assert.Equal(renzoku, hantei.RenzokuLoginHantei(T(zenkai), T(konkai)));

    [Theory]
    [InlineData("2026-12-13 23:00", "2026-12-14 04:59", false)]
    [InlineData("2026-12-13 23:00", "2026-12-14 05:00", true)]
    [InlineData("2026-12-07 05:00", "2026-12-13 23:00", false)]
    [InlineData("2026-12-07 04:59", "2026-12-13 23:00", true)]
    [InlineData("2026-12-09 12:00", "2026-12-10 12:00", false)]
    public void WeekChangesOnMondayAt5(string zenkai, string konkai, bool henkou) =>
        Assert.Equal(henkou, hantei.WeekHenkouHantei(T(zenkai), T(konkai)));

    [Theory]
    [InlineData("2026-11-30 23:00", "2026-12-01 04:59", false)]
    [InlineData("2026-11-30 23:00", "2026-12-01 05:00", true)]
    [InlineData("2026-12-01 04:59", "2026-12-31 23:00", true)]
    [InlineData("2026-12-31 23:00", "2027-01-01 04:00", false)]
    public void MonthChangesOnThe1stAt5(string zenkai, string konkai, bool henkou) =>
        Assert.Equal(henkou, hantei.MonthHenkouHantei(T(zenkai), T(konkai)));

    [Fact]
    public void DailyBPDayOffsetCountsBefore5AsThePreviousDay()
    {
        Assert.Equal(-1, hantei.KousinHidukeAddDay(T("2026-12-05 04:59")));
        Assert.Equal(0, hantei.KousinHidukeAddDay(T("2026-12-05 05:00")));
    }
}

/*
 * Decides whether a new login falls into a later reset period than an earlier one, with periods
 * starting at 05:00 each day, at Monday 05:00 each week, or at 05:00 on the 1st of each month.
 * Each check finds the most recent boundary at or before the current login. It returns true only
 * when the previous login is strictly before that boundary and the current login is at or after
 * it. The consecutive-day check first requires a daily crossing, then compares the two logins'
 * period starts. There is no shared state, so the methods can be called in any order.
 */
using UnityEngine;

public class MsTimeHantei : MonoBehaviour {
    /**
     * @brief 2つの日時が5時以前か5時以後の判定
     * @param zenkaiLoginNitiji 前回ログインの日時
     * @param konkaiLoginNitiji 今回ログインの日時
     * @return 判定結果 trueは異なっている、falseは同一
     */
    public bool DayHenkouHantei(System.DateTime zenkaiLoginNitiji,
                         System.DateTime konkaiLoginNitiji)
    {
        // kirikaeTime is the start of the daily period that contains konkaiLoginNitiji, for
        // example 03:00 on the 10th gives 05:00 on the 9th.
        System.DateTime kirikaeTime;

        //今回ログイン日時を5時で丸めた日時。
        var marumeKonkaiTime
            = new System.DateTime(konkaiLoginNitiji.Year,
                                  konkaiLoginNitiji.Month,
                                  konkaiLoginNitiji.Day,
                                  5, 0, 0);

        //丸め直した今回ログイン日時が5時以前なら前日の5時にする。
        if (konkaiLoginNitiji < marumeKonkaiTime) {
            kirikaeTime = marumeKonkaiTime.AddDays(-1);
        } else {
            kirikaeTime = marumeKonkaiTime;
        }

        //前回ログイン日時が調整した今回ログイン日時の後ろにある。（同じ時期にならなかったら）
        if (zenkaiLoginNitiji < kirikaeTime && kirikaeTime <= konkaiLoginNitiji) {
            return true;
        }
        return false;
    }

    /**
     * @brief 2つの日時が連続しているか判定
     * @param zenkaiLoginNitiji 前回ログインの日時
     * @param konkaiLoginNitiji 今回ログインの日時
     * @return 判定結果 trueは連続している、falseはしていない
     */
    public bool RenzokuLoginHantei(System.DateTime zenkaiLoginNitiji,
                                   System.DateTime konkaiLoginNitiji)
    {
        //まず5時以前か5時以後か自動で補正して判定し、falseが帰った場合はなにもしない。
        var dayHenkou = DayHenkouHantei(zenkaiLoginNitiji, konkaiLoginNitiji);

        // Reaching here means the previous login is before the current login's period start, so
        // the two period starts can only be equal if the logins are in the same period, which has
        // been ruled out.
        if (dayHenkou) {
            //5時で丸めたログイン日時
            System.DateTime konkaiTime;
            System.DateTime zenkaiTime;

            //今回ログイン日時を5時で丸めた日時。
            var marumeKonkaiTime
                = new System.DateTime(konkaiLoginNitiji.Year,
                    konkaiLoginNitiji.Month,
                    konkaiLoginNitiji.Day,
                    5, 0, 0);

            //前回ログイン日時を5時で丸めた日時。
            var marumeZenkaiTime
                = new System.DateTime(zenkaiLoginNitiji.Year,
                                      zenkaiLoginNitiji.Month,
                                      zenkaiLoginNitiji.Day,
                                      5, 0, 0);

            //丸め直した今回ログイン日時が5時以前なら前日の5時にする。
            if (konkaiLoginNitiji < marumeKonkaiTime) {
                konkaiTime = marumeKonkaiTime.AddDays(-1);
            } else {
                konkaiTime = marumeKonkaiTime;
            }

            //丸め直した前回ログイン日時が5時以前なら前日の5時にする。
            if (zenkaiLoginNitiji < marumeZenkaiTime) {
                // zenkaiTime is found the same way, so a login before 05:00 counts toward the
                // previous day's period.
                zenkaiTime = marumeZenkaiTime.AddDays(-1);
            } else {
                zenkaiTime = marumeZenkaiTime;
            }

            //前回日時に1日足したものと今回日時が等しいなら連続しているということ。
            if ((zenkaiTime.AddDays(1)) == konkaiTime) {
                return true;
            }
            return false;
        }

        return false;
    }

    /**
     * @brief 2つの日時が週を跨いでいるか判定
     * @param zenkaiLoginNitiji 前回ログインの日時
     * @param konkaiLoginNitiji 今回ログインの日時
     * @return 判定結果 trueは跨いでいる、falseはしていない
     */
    public bool WeekHenkouHantei(System.DateTime zenkaiLoginNitiji,
                                 System.DateTime konkaiLoginNitiji)
    {
        System.DateTime kirikaeTime, calcTime;

        int getuyouSa = 0;

        // getuyouSa is the day offset back to the Monday of konkaiLoginNitiji's week, and Sunday
        // maps to -6 so that each week runs from Monday to Sunday.
        switch (konkaiLoginNitiji.DayOfWeek) {
            case System.DayOfWeek.Sunday:
                getuyouSa = -6;
                break;
            case System.DayOfWeek.Monday:
                getuyouSa = 0;
                break;
            case System.DayOfWeek.Tuesday:
                getuyouSa = -1;
                break;
            case System.DayOfWeek.Wednesday:
                getuyouSa = -2;
                break;
            case System.DayOfWeek.Thursday:
                getuyouSa = -3;
                break;
            case System.DayOfWeek.Friday:
                getuyouSa = -4;
                break;
            case System.DayOfWeek.Saturday:
                getuyouSa = -5;
                break;
            default:
                break;
        }

        // AddDays keeps the time of day, and only the date of calcTime is used below.
        calcTime = konkaiLoginNitiji.AddDays(getuyouSa);

        //月曜始まりで計算したい日を月曜に変更する。
        var calcTimeMonday = new System.DateTime(calcTime.Year,
                                            calcTime.Month,
                                            calcTime.Day,
                                            5, 0, 0);

        //月曜5時より前なら前週の月曜にする。
        if (konkaiLoginNitiji < calcTimeMonday) {
            kirikaeTime = calcTimeMonday.AddDays(-7);
        } else {
            kirikaeTime = calcTimeMonday;
        }

        //前回ログイン日時が調整した今回ログイン日時の後ろにある。（同じ時期にならなかったら）
        if (zenkaiLoginNitiji < kirikaeTime && kirikaeTime <= konkaiLoginNitiji) {
            return true;
        }
        return false;
    }

    /**
     * @brief 2つの日時が月を跨いで居るか判定
     * @param zenkaiLoginNitiji 前回ログインの日時
     * @param konkaiLoginNitiji 今回ログインの日時
     * @return 判定結果 trueは跨いでいる、falseはしていない
     */
    public bool MonthHenkouHantei(System.DateTime zenkaiLoginNitiji,
                                 System.DateTime konkaiLoginNitiji)
    {
        System.DateTime kirikaeTime;

        //計算したい日を月初めの5時に変更する。
        var calcTimeTukihajime = new System.DateTime(konkaiLoginNitiji.Year,
                                            konkaiLoginNitiji.Month,
                                            1,
                                            5, 0, 0);

        //今回のログイン日時が月始め5時以降かどうか。
        if (konkaiLoginNitiji < calcTimeTukihajime) {
            kirikaeTime = calcTimeTukihajime.AddMonths(-1);
        } else {
            kirikaeTime = calcTimeTukihajime;
        }

        //前回ログイン日時が調整した今回ログイン日時の後ろにある。（同じ時期にならなかったら）
        if (zenkaiLoginNitiji < kirikaeTime && kirikaeTime <= konkaiLoginNitiji) {
            return true;
        }
        return false;
    }

    //デイリーBPのハンテイ。日付を進めるかどうか。
    public int KousinHidukeAddDay(System.DateTime zenkaiNitiji)
    {
        // The result is -1 when zenkaiNitiji is before 05:00 on its date, so that time belongs to
        // the previous day's period as in the methods above; 02:00 returns -1, and exactly 05:00
        // returns 0.
        var marumeZenkaiTime
            = new System.DateTime(zenkaiNitiji.Year,
                                  zenkaiNitiji.Month,
                                  zenkaiNitiji.Day,
                                  5, 0, 0);

        //前に記録したものが5時より前なら、前日扱いにする
        if (zenkaiNitiji < marumeZenkaiTime) {
            return -1;
        }
        return 0;
    }
}

namespace Com.Google.Android.Gms.Games.Stats {
    /**
     * An interface that has various player stats, including metrics about how
     * players spend in the game using either currency or $.
     */
    public interface PlayerStats {
        /**
        * The player's average session time, in minutes. Must be non-negative.
        */
        float getAverageSessionLength();

        /**
        * The probability that the player leaves the game or stops playing in the next 7 days.
        */
        float getChurnProbability();

        /**
        * The number of days since the player last played the game.
        * If the player has never played before, this may be -1. Otherwise, it must be
        * in the range [0, 9,999].
        */
        int getDaysSinceLastPlayed();

        /**
        * The player's lifetime in-app purchases. Must be non-negative; if this information isn't
        * available, the value will be 0.
        */
        int getNumberOfPurchases();

        /**
        * The player's all-time sessions. Must be non-negative; if this information isn't available,
        * the value will be 0.
        */
        int getNumberOfSessions();

        /**
        * The session length or session count percentile, whichever is larger.
        * Must be in the range [0, 1].
        */
        float getSessionPercentile();

        /**
        * The player's percentile in terms of spending, from 0 to 1.For instance, if the player has an
        * average in-app purchase amount of $80, which is higher than 75% of all players, this
        * should be 0.75.
        */
        float getSpendPercentile();

        /**
        * The probability that the player spends in the next 7 days. Must be in the range [0, 1].
        */
        float getSpendProbability();

        /**
        * The probability that a spender will be a high spender in the next 7 days, i.e. the amount
        * spent will be greater than the high spender minimum spend amount defined in the game's
        * settings.
        * <p>
        * Valid range is [0, 1].
        */
        float getHighSpenderProbability();

        /**
        * The estimated amount spent in the next 28 days, in micro ($1M = 1_00000_000).
        */
        float getTotalSpendNext28Days();
    }
}

namespace Com.Google.Android.Gms.Common.Api {
    /*
     * Interface for the result of a operation requested through a GoogleApiClient.
     * All requests made via the API return a Status, except where the expected return type is a structured response like LoadPlayersResult.
     */
    public interface Result {
        /**
          Retrieves the Status from the operations. When the operation succeeds, the status code will be Success.
          If the operation failed, the status code of the result may offer some insight as to why, but usually just indicates a generic error.
         */
        Status getStatus();
    }
}

namespace Com.Google.Android.Gms.Common.Api {

    /**
     * Listener for the completion of an operation, via setResultCallback().
     * If the operation succeeds, the entire result object is delivered to the callback; it will contain whatever details the operation could
     * return ("the status code, and depending on the operation performed, other details such as a loaded data set").
     * If it fails, the result object will contain an error status explaining why it failed, accessible via getStatus().StatusCode.
     */
    public interface ResultCallback<R> where R : Result {
        /**
         * Called when the operation completed normally. 
         * If the operation failed, the result object will contain an error status explaining why it failed, accessible via getStatus().StatusCode.
         *
         * NOTE: This method may be called from any thread. Be sure to properly synchronize access to member variables.
         * You should not call any Games API methods in this method, because the thread it runs on is unspecified.
         * If you need to execute a new operation in response to this callback, you must provide a Handler to
         * setResultCallback(this, handler) when requesting this callback. Preferably hand them straight off to the UI thread.
         */
        void onResult(R result);
    }

}

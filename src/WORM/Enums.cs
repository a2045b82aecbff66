/*
 * Declares upload purpose codes and four HTTP verb names.
 */
namespace WORM
{
    public enum WormUploadPurposes
    {
        /// <summary>
        /// The explicit 1 makes the later members 2, 3 and 4, so zero names no member.
        /// </summary>
        CENTER_REGISTRATION = 1,
        CENTER_RENEWAL,
        UPDATE_INTAKE,
        CYRIRIO_VERIFICATION
    }

    public enum HttpVerb
    {
        GET,
        POST,
        PUT,
        DELETE
    }

}

/*
 * Enumerations of states used by the archiving and transfer code; AutoArchiveStatus drives the
 * branches of scanDirectory and the text from orphanedFileStatusText.
 */
namespace Regelneef
{
    /// <summary>
    /// Numbering starts at 1, so a default zero value matches no member and falls through to
    /// Msg_Unexpected in orphanedFileStatusText.
    /// </summary>
    public enum AutoArchiveStatus
    {
        Undetermined = 1,
        QrCodeFound = 2,
        QrCodeNotFound = 3,
        DocCodeNotFound = 4,
        FileNotPdf = 5,
        FileNotFound = 6,
        ResourceFound = 7,
        ResourceNotFound = 8,
        ResourceHasFolder = 9,
        ResourceHasNoFolder = 10,
        ReadyForArchive = 11,
        FolderDoesNotExist = 12,
        Transferred = 13,
        IdFoundButCodeMismatch = 14,
    }

    public enum DocTransferStatus
    {
        TransferNietNodig = 0,
        TargetIsLeeg = 1,
        TargetIsOngelijk = 2,
        TargetIsCorrect = 3,
        SourceBestaatNiet = 4,
    }

    public enum FiliaalRecht
    {
        Onbekend = 0,
        Geen = 1,
        Lezen = 2,
        Schrijven = 3,
    }

    public enum ScanTransferMode
    {
        Move = 0,
        Copy = 1,
    }

    public enum WabMessageReceiverStatus
    {
        NotSent = 0,
        Sent = 1,
        Error = 2,
    }
}

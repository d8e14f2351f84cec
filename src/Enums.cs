/*
 * Defines the enumerations shared by the COM interfaces in this namespace. They cover border,
 * fill, line, symbol and label styles, data, layer and file types, legend options, precision,
 * selection options, vector kinds and HRESULT-style error codes. Each enum carries a Guid, which
 * gives it a fixed identity in the COM type library. Changing a Guid or a member's value changes
 * what a COM caller receives.
 */
using System;
using System.Runtime.InteropServices;

namespace NorneTix
{
    [Guid("A5589808-F805-405A-9090-FCA60E93272D")]
    public enum mplBorderStyle
    {
        mplBSNone,
        mplBSRectangle,
        mplBSRoundedRect,
        mplBSEllips,
        mplBSHalo
    }

    [Guid("024FF1AF-B2A5-4FE3-B6C9-3C1B6C13E182")]
    public enum mplDataType
    {
        mplDataNone,
        mplDataByFile,
        mplDataByID,
        mplDataByName,
        mplDataByIndex,
        mplDataByValue,
        mplDataByIDValue
    }

    [Guid("E0B5BD40-4695-48DA-8160-F0C25EBF22D4")]
    public enum mplErrorCodes
    {
        /// <summary>
        /// Each code has the COM HRESULT layout: the high bit marks failure, and the facility is
        /// FACILITY_ITF. The unchecked cast is needed because 0x80040200 exceeds int.MaxValue, so
        /// it wraps to the negative int -2147220992.
        /// </summary>
        mplErrUnknown = unchecked((int)0x80040200),
        mplErrFileDoesNotExist = unchecked((int)0x80040201),
        mplErrInvalidLayerType = unchecked((int)0x80040202),
        mplErrInvalidTileType = unchecked((int)0x80040203),
        mplErrCollectionError = unchecked((int)0x80040204),
        mplErrFileExtensionUnknown = unchecked((int)0x80040205),
        /// <summary>
        /// This member sits outside the consecutive run 0x80040200 to 0x8004020B that its
        /// neighbours use, so code must not treat the error codes as one contiguous range.
        /// </summary>
        mplErrDataObjIsNothing = unchecked((int)0x8004005B),
        mplErrInvalidDataFile = unchecked((int)0x80040207),
        mplErrImplementNotCoded = unchecked((int)0x80040208),
        mplErrInvalidZoomWindow = unchecked((int)0x80040209),
        mplErrNoVectorIDsFound = unchecked((int)0x8004020A),
        mplErrWriteMapFile = unchecked((int)0x8004020B)
    }

    [Guid("46446D06-B800-4B67-B6B6-6E4651023CFB")]
    public enum mplFillStyle
    {
        mplFSSolid,
        mplFSTransparant,
        mplFSHorizontal,
        mplFSVertical,
        mplFSDiagonalUp,
        mplFSDiagonalDown,
        mplFSCross,
        mplFSDiagonalCross
    }

    [Guid("06FB19A1-B2AE-4C02-97A4-83370099350C")]
    public enum mplLabelStyle
    {
        mplLBNone,
        mplLBabove,
        mplLBaside,
        mplLBcenter,
        /// <summary>
        /// The explicit 0x40 restarts numbering, so the ID members are 64 to 66 and the Name
        /// members are 67 to 69, while the plain styles stay at 0 to 3.
        /// </summary>
        mplLBIDabove = 0x40,
        mplLBIDaside,
        mplLBIDcenter,
        mplLBNameAbove,
        mplLBNameAside,
        mplLBNameCenter
    }

    [Guid("3A4AF5B2-A416-428D-B692-AB65CEEF60FB")]
    public enum mplLayerType
    {
        mplLTNone,
        mplLTVectorMPL,
        mplLTVectorSHP,
        mplLTImage,
        mplLTGrid,
        mplLTCollection,
        mplLTVectorGIS
    }

    [Guid("72C20063-17AC-46C2-90BD-F752CA66701E")]
    public enum mplLegendOptions
    {
        mplLONone,
        mplLOText,
        mplLOIcon,
        mplLONoData,
        mplLOIncludeVectors
    }

    [Guid("6F874C3F-9A54-40D5-AEE6-9A7CA433DE9E")]
    public enum mplLineStyle
    {
        mplLSSolid,
        mplLSDash,
        mplLSDot,
        mplLSDashDot,
        mplLSDashDotDot,
        mplLSInvisible,
        mplLSInsideSolid
    }

    [Guid("167597A0-DB6A-4EA5-937D-59290F31195A")]
    public enum mplSymbolStyle
    {
        mplSTSquare,
        mplSTCircle,
        mplSTTriangleUp,
        mplSTStar,
        mplSTRectangle,
        mplSTLine,
        /// <summary>
        /// The underscored members take 64 to 69, the same values as the ID and Name members of
        /// mplLabelStyle. Counting on, mplSTInvisible is 70 and mplSTTrueType is 71, and
        /// mplSTBitmap is set apart at 80.
        /// </summary>
        _mplSTIDAbove = 0x40,
        _mplSTIDAside,
        _mplSTIDCenter,
        _mplSTNameAbove,
        _mplSTNameAside,
        _mplSTNameCenter,
        mplSTInvisible,
        mplSTTrueType,
        mplSTBitmap = 80
    }

    [Guid("85D415AF-F7F7-47AF-8241-4B9656B9167E")]
    public enum vcFileType
    {
        vcMPL,
        vcBNA,
        vcSHP,
        vcARCexport,
        vcMIF,
        vcDXF,
        vcMOSS
    }

    [Guid("647EAD63-ED2E-40CC-AB4A-BD7D91924D92")]
    public enum vcPrecision
    {
        vcSingle,
        vcDouble
    }

    [Guid("D44A0161-BEE7-4BB3-8D72-52AE077F5B7A")]
    public enum vcSelectOpion
    {
        vc_Unique,
        vc_All
    }

    [Guid("1A15F118-B892-44BC-AA4B-407F3C235426")]
    public enum vcVectorType
    {
        /// <summary>
        /// Numbering starts at 1, so vc_line is 2, vc_poly is 3 and vc_arc is 4. A
        /// default-initialised vcVectorType holds 0, which names no member.
        /// </summary>
        vc_point = 1,
        vc_line,
        vc_poly,
        vc_arc
    }
}

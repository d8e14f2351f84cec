using System;
using System.Runtime.InteropServices;

namespace NorneTix
{
    [ComImport]
    [Guid("F65E6817-F570-45A0-BEAE-57A5DF7C2D81")]
    [TypeLibType((short) 0x1090)]
    [InterfaceType((short) 2)]
    public interface __CMap
    {
        [DispId(1)]
        void MapDrawBegin([In] int hDC, [Out, In] ref bool Cancel, [Out, In] ref bool Printing);
        [DispId(2)]
        void MapDrawFinished([In] int hDC, [Out, In] ref bool Printing);
        [DispId(3)]
        void LayerDrawBegin([In] int hDC, [In] int LayerIndex, [In] bool Printing, [Out, In] ref bool Cancel);
        [DispId(4)]
        void LayerDrawFinished([In] int hDC, [In] int LayerIndex, [In] bool Printing, [Out, In] ref bool Cancel);
        [DispId(5)]
        void LayerDrawTileBegin([In] int hDC, [In] int LayerIndex, [In] int TileIndex, [In] bool Printing, [Out, In] ref bool Cancel);
        [DispId(6)]
        void LayerDrawTileFinished([In] int hDC, [In] int LayerIndex, [In] int TileIndex, [In] bool Printing, [Out, In] ref bool Cancel);
        [DispId(7)]
        void LayerLoadStart([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] int TileCount, [Out, In] ref bool Cancel);
        [DispId(8)]
        void LayerLoadProgress([In, MarshalAs(UnmanagedType.BStr)] string TileName, [In] int TileIndex, [In] int TileCount, [Out, In] ref bool Cancel);
        [DispId(9)]
        void LayerLoadFinish([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] int TileCount);
        [DispId(10)]
        void MapSettingsApply([Out, In] ref bool MapNeedsRedraw);
        [DispId(11)]
        void MapSettingsOK([Out, In] ref bool MapNeedsRedraw);
        [DispId(12)]
        void MapSettingsCancel();
        [DispId(13)]
        void VectorSelectionBegin([In] int LayerIndex, [In] int TileIndex, [In] int VectorIndex, [In, MarshalAs(UnmanagedType.BStr)] string VectorID, [In, MarshalAs(UnmanagedType.BStr)] string VectorName, [Out, In] ref bool Cancel);
        [DispId(14)]
        void VectorSelectionFinished([In] int LayerIndex, [In] int TileIndex, [In] int VectorIndex, [In, MarshalAs(UnmanagedType.BStr)] string VectorID, [In, MarshalAs(UnmanagedType.BStr)] string VectorName);
        [DispId(15)]
        void VectorUnselected([In] int LayerIndex, [In] int TileIndex, [In] int VectorIndex, [In, MarshalAs(UnmanagedType.BStr)] string VectorID, [In, MarshalAs(UnmanagedType.BStr)] string VectorName);
        [DispId(16)]
        void LoadDataOnFile([In, MarshalAs(UnmanagedType.BStr)] string DataFile, [Out, In] ref int LayerIndex, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string LayerFile, [Out, In] ref bool Cancel);
        [DispId(17)]
        void LayerAdded();
        [DispId(18)]
        void LayerRemoved();
        [DispId(19)]
        void LayersReordered();
        [DispId(20)]
        void LayerFileNotFound([In, MarshalAs(UnmanagedType.BStr)] string Filename, [Out, MarshalAs(UnmanagedType.BStr), In] ref string newFilename, [Out, In] ref bool CancelAll);
        [DispId(21)]
        void LayerDataFileNotFound([In, MarshalAs(UnmanagedType.BStr)] string Filename, [Out, MarshalAs(UnmanagedType.BStr), In] ref string newFilename, [Out, In] ref bool CancelAll);
        [DispId(22)]
        void OverWriteData([In] int LayerIndex, [Out, In] ref bool Cancel);
    }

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
        mplErrUnknown = unchecked((int)0x80040200),
        mplErrFileDoesNotExist = unchecked((int)0x80040201),
        mplErrInvalidLayerType = unchecked((int)0x80040202),
        mplErrInvalidTileType = unchecked((int)0x80040203),
        mplErrCollectionError = unchecked((int)0x80040204),
        mplErrFileExtensionUnknown = unchecked((int)0x80040205),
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
        vc_point = 1,
        vc_line,
        vc_poly,
        vc_arc
    }

    [ComVisible(false)]
    public delegate void __CMap_LayerAddedEventHandler();

    [ComVisible(false)]
    public delegate void __CMap_LayerDrawBeginEventHandler([In] int hDC, [In] int LayerIndex, [In] bool Printing, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerDrawFinishedEventHandler([In] int hDC, [In] int LayerIndex, [In] bool Printing, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerDrawTileBeginEventHandler([In] int hDC, [In] int LayerIndex, [In] int TileIndex, [In] bool Printing, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerDrawTileFinishedEventHandler([In] int hDC, [In] int LayerIndex, [In] int TileIndex, [In] bool Printing, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerLoadProgressEventHandler([In, MarshalAs(UnmanagedType.BStr)] string TileName, [In] int TileIndex, [In] int TileCount, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerRemovedEventHandler();

    [ComVisible(false)]
    public delegate void __CMap_LayersReorderedEventHandler();

    [ComVisible(false)]
    public delegate void __CMap_MapDrawBeginEventHandler([In] int hDC, [Out, In] ref bool Cancel, [Out, In] ref bool Printing);

    [ComVisible(false)]
    public delegate void __CMap_MapDrawFinishedEventHandler([In] int hDC, [Out, In] ref bool Printing);

    [ComVisible(false)]
    public delegate void __CMap_MapSettingsApplyEventHandler([Out, In] ref bool MapNeedsRedraw);

    [ComVisible(false)]
    public delegate void __CMap_MapSettingsCancelEventHandler();

    [ComVisible(false)]
    public delegate void __CMap_MapSettingsOKEventHandler([Out, In] ref bool MapNeedsRedraw);

    [ComVisible(false)]
    public delegate void __CMap_OverWriteDataEventHandler([In] int LayerIndex, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerLoadStartEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] int TileCount, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerLoadFinishEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] int TileCount);

    [ComVisible(false)]
    public delegate void __CMap_VectorSelectionBeginEventHandler([In] int LayerIndex, [In] int TileIndex, [In] int VectorIndex, [In, MarshalAs(UnmanagedType.BStr)] string VectorID, [In, MarshalAs(UnmanagedType.BStr)] string VectorName, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_VectorSelectionFinishedEventHandler([In] int LayerIndex, [In] int TileIndex, [In] int VectorIndex, [In, MarshalAs(UnmanagedType.BStr)] string VectorID, [In, MarshalAs(UnmanagedType.BStr)] string VectorName);

    [ComVisible(false)]
    public delegate void __CMap_VectorUnselectedEventHandler([In] int LayerIndex, [In] int TileIndex, [In] int VectorIndex, [In, MarshalAs(UnmanagedType.BStr)] string VectorID, [In, MarshalAs(UnmanagedType.BStr)] string VectorName);

    [ComVisible(false)]
    public delegate void __CMap_LoadDataOnFileEventHandler([In, MarshalAs(UnmanagedType.BStr)] string DataFile, [Out, In] ref int LayerIndex, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string LayerFile, [Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CMap_LayerFileNotFoundEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Filename, [Out, MarshalAs(UnmanagedType.BStr), In] ref string newFilename, [Out, In] ref bool CancelAll);

    [ComVisible(false)]
    public delegate void __CMap_LayerDataFileNotFoundEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Filename, [Out, MarshalAs(UnmanagedType.BStr), In] ref string newFilename, [Out, In] ref bool CancelAll);

    [ComEventInterface(typeof(__CMap), typeof(__CMap_EventProvider)), ComVisible(false), TypeLibType((short) 16)]
    public interface __CMap_Event
    {
        event __CMap_MapDrawBeginEventHandler MapDrawBegin;
        event __CMap_MapDrawFinishedEventHandler MapDrawFinished;
        event __CMap_LayerDrawBeginEventHandler LayerDrawBegin;
        event __CMap_LayerDrawFinishedEventHandler LayerDrawFinished;
        event __CMap_LayerDrawTileBeginEventHandler LayerDrawTileBegin;
        event __CMap_LayerDrawTileFinishedEventHandler LayerDrawTileFinished;
        event __CMap_LayerLoadStartEventHandler LayerLoadStart;
        event __CMap_LayerLoadProgressEventHandler LayerLoadProgress;
        event __CMap_LayerLoadFinishEventHandler LayerLoadFinish;
        event __CMap_MapSettingsApplyEventHandler MapSettingsApply;
        event __CMap_MapSettingsOKEventHandler MapSettingsOK;
        event __CMap_MapSettingsCancelEventHandler MapSettingsCancel;
        event __CMap_VectorSelectionBeginEventHandler VectorSelectionBegin;
        event __CMap_VectorSelectionFinishedEventHandler VectorSelectionFinished;
        event __CMap_VectorUnselectedEventHandler VectorUnselected;
        event __CMap_LoadDataOnFileEventHandler LoadDataOnFile;
        event __CMap_LayerAddedEventHandler LayerAdded;
        event __CMap_LayerRemovedEventHandler LayerRemoved;
        event __CMap_LayersReorderedEventHandler LayersReordered;
        event __CMap_LayerFileNotFoundEventHandler LayerFileNotFound;
        event __CMap_LayerDataFileNotFoundEventHandler LayerDataFileNotFound;
        event __CMap_OverWriteDataEventHandler OverWriteData;
    }
}

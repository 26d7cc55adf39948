-- Resources, downloads and config from Lua: assets are the files of this folder (the resource
-- component's read-only path), downloads land on disk in the frame after AddDownload.
local Resource, Download, Config
local Callbacks = GameFramework.Resource.LoadAssetCallbacks

function Main()
    Resource, Download, Config = GameEntry.Resource, GameEntry.Download, GameEntry.Config
    print("load hello.txt:", LoadAsset("hello.txt", "ud"))
    print("load missing.txt:", LoadAsset("missing.txt", "ud"))
    print("exists hello.txt / missing.txt:", Resource:ResourceExist("hello.txt"), Resource:ResourceExist("missing.txt"))
    print("check version 0 / 3:", CheckVersionList(0), CheckVersionList(3))
    Config:InitBuildInfo()
    print("launch url:", Config:GetLaunchWebUrl())
    Config:InitDefaultDictionary()
    print("default dictionary:", GameEntry.Localization:GetString("Game.Title"))
    local uri = os.getenv("DOWNLOAD_URI")
    if uri then
        print("download ids:", AddDownload(os.getenv("DOWNLOAD_PATH"), uri), AddDownload(os.getenv("DOWNLOAD_PATH") .. ".2", uri))
    end
end

-- Which callback ran, with the asset (or status and message) and the user data it got back.
function LoadAsset(name, userData)
    local result
    Resource:LoadAsset(name, Callbacks.New(function(assetName, asset, duration, data)
        result = { "success", assetName, asset, data }
    end, function(assetName, status, message, data)
        result = { "failure", assetName, tostring(status), data }
    end, nil, nil), userData)
    return table.unpack(result)
end

function ResourceExist(name)
    return Resource:ResourceExist(name)
end

function CheckVersionList(version)
    local result = Resource:CheckVersionList(version)
    return result == GameFramework.Resource.CheckVersionListResult.Updated and "Updated" or "NeedUpdate"
end

function AddDownload(path, uri, userData)
    return Download:AddDownload(path, uri, userData)
end

-- The download events the Event component hands to Lua, one line each in the order handled.
local downloadEvents = {}

function SubscribeDownloadEvents()
    local R = UnityGameFramework.Runtime
    GameEntry.Event:Subscribe(R.DownloadSuccessEventArgs.EventId, function(sender, e)
        table.insert(downloadEvents, table.concat({ "success", e.SerialId, e.DownloadPath, e.DownloadUri, e.CurrentLength, e.UserData }, " "))
    end)
    GameEntry.Event:Subscribe(R.DownloadFailureEventArgs.EventId, function(sender, e)
        table.insert(downloadEvents, table.concat({ "failure", e.SerialId, e.DownloadPath, e.DownloadUri, e.UserData, e.ErrorMessage }, " "))
    end)
end

function DownloadEvents()
    return table.unpack(downloadEvents)
end

function RemoveDownload(id)
    Download:RemoveDownload(id)
    return Download.WaitingTaskCount
end

function LaunchWebUrl()
    Config:InitBuildInfo()
    return Config:GetLaunchWebUrl()
end

-- The Runtime event args made from Game Framework's, read back field by field.
function EventArgs(downloadSuccess, downloadFailure, resourceUpdateSuccess, versionListUpdateFailure)
    local R = UnityGameFramework.Runtime
    local s = R.DownloadSuccessEventArgs.New(downloadSuccess)
    local f = R.DownloadFailureEventArgs.New(downloadFailure)
    local u = R.ResourceUpdateSuccessEventArgs.New(resourceUpdateSuccess)
    local v = R.VersionListUpdateFailureEventArgs.New(versionListUpdateFailure)
    return s.SerialId, s.DownloadPath, s.DownloadUri, s.CurrentLength, s.UserData, s.Id == R.DownloadSuccessEventArgs.EventId,
        f.SerialId, f.ErrorMessage, f.UserData,
        u.Name, u.DownloadPath, u.DownloadUri, u.Length, u.ZipLength,
        v.DownloadUri, v.ErrorMessage
end

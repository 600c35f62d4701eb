#!/usr/bin/env dotnet
#:include src/*.cs
#:include stubs/*.cs
#:property Nullable=disable
#:property PublishAot=false
using UnityEngine;

new GameObject("Main Camera", new EVP.VehicleCameraController(), new SmoothFollow { enabled = false });
new GameObject("controls");
var vehicle = new GameObject("vehicle", new Rigidbody(), new EVP.VehicleStandardInput());
new GameObject("plow", new snowPlowing { vehicle = vehicle });
foreach (var patch in new[] { new GameObject("patch 1") { tag = "Dirt" }, new GameObject("patch 2") { tag = "Dirt" } })
{
    patch.SetActive(false);
    for (int frame = 0; frame < 24; frame++) MonoBehaviour.Frame(0.25f);
}

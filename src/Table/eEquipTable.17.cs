using static MasterConstTbResultProtocol;

namespace Table
{
    public static partial class eEquipTable
    {
        /// <summary>
        /// Holds the one record that every property below reads from. The class is static, so this
        /// field exists once and is shared by all callers. It is public and writable, so any code
        /// can assign or replace the record; the properties never copy it. Until something assigns
        /// it, the field holds its type's default value. If MASTER_ConstEquipTable_a is a reference
        /// type, that default is null, and reading any property before assignment throws
        /// NullReferenceException instead of returning zero. Because the class is partial, this one
        /// field is shared by every part of eEquipTable, and declaring another member named table
        /// in any part is a compile error.
        /// </summary>
        public static MASTER_ConstEquipTable_a table;
        /// <summary>
        /// Each property is a read-through wrapper. It fetches the same-named member from whatever
        /// record table holds at the moment of the call. Nothing is cached, so assigning a new
        /// record changes every property's value at once, and code that already read old values
        /// gets no notice. The mapping is name for name: EQUIPTABLE_n here returns member
        /// EQUIPTABLE_n of the record. Since every member is an int, a wrapper pointing at the
        /// wrong number still compiles and silently returns another setting's value, so keep both
        /// names identical when adding or editing a wrapper. The properties have only getters and
        /// return int by value, so callers cannot change the record through them; changes go
        /// through table itself. Reads take no lock and each property reads table separately. Two
        /// property reads in a row can therefore come from two different records if table is
        /// replaced between them. To get several values that belong together, read table into a
        /// local once and take them from that.
        /// </summary>
        public static int EQUIPTABLE_4273 { get { return table.EQUIPTABLE_4273; } }
        public static int EQUIPTABLE_4274 { get { return table.EQUIPTABLE_4274; } }
        public static int EQUIPTABLE_4275 { get { return table.EQUIPTABLE_4275; } }
        public static int EQUIPTABLE_4276 { get { return table.EQUIPTABLE_4276; } }
        public static int EQUIPTABLE_4277 { get { return table.EQUIPTABLE_4277; } }
        public static int EQUIPTABLE_4278 { get { return table.EQUIPTABLE_4278; } }
        public static int EQUIPTABLE_4279 { get { return table.EQUIPTABLE_4279; } }
        public static int EQUIPTABLE_4280 { get { return table.EQUIPTABLE_4280; } }
        public static int EQUIPTABLE_4281 { get { return table.EQUIPTABLE_4281; } }
        public static int EQUIPTABLE_4282 { get { return table.EQUIPTABLE_4282; } }
        public static int EQUIPTABLE_4283 { get { return table.EQUIPTABLE_4283; } }
        public static int EQUIPTABLE_4284 { get { return table.EQUIPTABLE_4284; } }
        public static int EQUIPTABLE_4285 { get { return table.EQUIPTABLE_4285; } }
        public static int EQUIPTABLE_4286 { get { return table.EQUIPTABLE_4286; } }
        public static int EQUIPTABLE_4287 { get { return table.EQUIPTABLE_4287; } }
        public static int EQUIPTABLE_4288 { get { return table.EQUIPTABLE_4288; } }
        public static int EQUIPTABLE_4289 { get { return table.EQUIPTABLE_4289; } }
        public static int EQUIPTABLE_4290 { get { return table.EQUIPTABLE_4290; } }
        public static int EQUIPTABLE_4291 { get { return table.EQUIPTABLE_4291; } }
        public static int EQUIPTABLE_4292 { get { return table.EQUIPTABLE_4292; } }
        public static int EQUIPTABLE_4293 { get { return table.EQUIPTABLE_4293; } }
        public static int EQUIPTABLE_4294 { get { return table.EQUIPTABLE_4294; } }
        public static int EQUIPTABLE_4295 { get { return table.EQUIPTABLE_4295; } }
        public static int EQUIPTABLE_4296 { get { return table.EQUIPTABLE_4296; } }
        public static int EQUIPTABLE_4297 { get { return table.EQUIPTABLE_4297; } }
        public static int EQUIPTABLE_4298 { get { return table.EQUIPTABLE_4298; } }
        public static int EQUIPTABLE_4299 { get { return table.EQUIPTABLE_4299; } }
        public static int EQUIPTABLE_4300 { get { return table.EQUIPTABLE_4300; } }
        public static int EQUIPTABLE_4301 { get { return table.EQUIPTABLE_4301; } }
        public static int EQUIPTABLE_4302 { get { return table.EQUIPTABLE_4302; } }
        public static int EQUIPTABLE_4303 { get { return table.EQUIPTABLE_4303; } }
        public static int EQUIPTABLE_4304 { get { return table.EQUIPTABLE_4304; } }
        public static int EQUIPTABLE_4305 { get { return table.EQUIPTABLE_4305; } }
        public static int EQUIPTABLE_4306 { get { return table.EQUIPTABLE_4306; } }
        public static int EQUIPTABLE_4307 { get { return table.EQUIPTABLE_4307; } }
        public static int EQUIPTABLE_4308 { get { return table.EQUIPTABLE_4308; } }
        public static int EQUIPTABLE_4309 { get { return table.EQUIPTABLE_4309; } }
        public static int EQUIPTABLE_4310 { get { return table.EQUIPTABLE_4310; } }
        public static int EQUIPTABLE_4311 { get { return table.EQUIPTABLE_4311; } }
        public static int EQUIPTABLE_4312 { get { return table.EQUIPTABLE_4312; } }
        public static int EQUIPTABLE_4313 { get { return table.EQUIPTABLE_4313; } }
        public static int EQUIPTABLE_4314 { get { return table.EQUIPTABLE_4314; } }
        public static int EQUIPTABLE_4315 { get { return table.EQUIPTABLE_4315; } }
        public static int EQUIPTABLE_4316 { get { return table.EQUIPTABLE_4316; } }
        public static int EQUIPTABLE_4317 { get { return table.EQUIPTABLE_4317; } }
        public static int EQUIPTABLE_4318 { get { return table.EQUIPTABLE_4318; } }
        public static int EQUIPTABLE_4319 { get { return table.EQUIPTABLE_4319; } }
        public static int EQUIPTABLE_4320 { get { return table.EQUIPTABLE_4320; } }
        public static int EQUIPTABLE_4321 { get { return table.EQUIPTABLE_4321; } }
        public static int EQUIPTABLE_4322 { get { return table.EQUIPTABLE_4322; } }
        public static int EQUIPTABLE_4323 { get { return table.EQUIPTABLE_4323; } }
        public static int EQUIPTABLE_4324 { get { return table.EQUIPTABLE_4324; } }
        public static int EQUIPTABLE_4325 { get { return table.EQUIPTABLE_4325; } }
        public static int EQUIPTABLE_4326 { get { return table.EQUIPTABLE_4326; } }
        public static int EQUIPTABLE_4327 { get { return table.EQUIPTABLE_4327; } }
        public static int EQUIPTABLE_4328 { get { return table.EQUIPTABLE_4328; } }
        public static int EQUIPTABLE_4329 { get { return table.EQUIPTABLE_4329; } }
        public static int EQUIPTABLE_4330 { get { return table.EQUIPTABLE_4330; } }
        public static int EQUIPTABLE_4331 { get { return table.EQUIPTABLE_4331; } }
        public static int EQUIPTABLE_4332 { get { return table.EQUIPTABLE_4332; } }
        public static int EQUIPTABLE_4333 { get { return table.EQUIPTABLE_4333; } }
        public static int EQUIPTABLE_4334 { get { return table.EQUIPTABLE_4334; } }
        public static int EQUIPTABLE_4335 { get { return table.EQUIPTABLE_4335; } }
        public static int EQUIPTABLE_4336 { get { return table.EQUIPTABLE_4336; } }
        public static int EQUIPTABLE_4337 { get { return table.EQUIPTABLE_4337; } }
        public static int EQUIPTABLE_4338 { get { return table.EQUIPTABLE_4338; } }
        public static int EQUIPTABLE_4339 { get { return table.EQUIPTABLE_4339; } }
        public static int EQUIPTABLE_4340 { get { return table.EQUIPTABLE_4340; } }
        public static int EQUIPTABLE_4341 { get { return table.EQUIPTABLE_4341; } }
        public static int EQUIPTABLE_4342 { get { return table.EQUIPTABLE_4342; } }
        public static int EQUIPTABLE_4343 { get { return table.EQUIPTABLE_4343; } }
        public static int EQUIPTABLE_4344 { get { return table.EQUIPTABLE_4344; } }
        public static int EQUIPTABLE_4345 { get { return table.EQUIPTABLE_4345; } }
        public static int EQUIPTABLE_4346 { get { return table.EQUIPTABLE_4346; } }
        public static int EQUIPTABLE_4347 { get { return table.EQUIPTABLE_4347; } }
        public static int EQUIPTABLE_4348 { get { return table.EQUIPTABLE_4348; } }
        public static int EQUIPTABLE_4349 { get { return table.EQUIPTABLE_4349; } }
        public static int EQUIPTABLE_4350 { get { return table.EQUIPTABLE_4350; } }
        public static int EQUIPTABLE_4351 { get { return table.EQUIPTABLE_4351; } }
        public static int EQUIPTABLE_4352 { get { return table.EQUIPTABLE_4352; } }
        public static int EQUIPTABLE_4353 { get { return table.EQUIPTABLE_4353; } }
        public static int EQUIPTABLE_4354 { get { return table.EQUIPTABLE_4354; } }
        public static int EQUIPTABLE_4355 { get { return table.EQUIPTABLE_4355; } }
        public static int EQUIPTABLE_4356 { get { return table.EQUIPTABLE_4356; } }
        public static int EQUIPTABLE_4357 { get { return table.EQUIPTABLE_4357; } }
        public static int EQUIPTABLE_4358 { get { return table.EQUIPTABLE_4358; } }
        public static int EQUIPTABLE_4359 { get { return table.EQUIPTABLE_4359; } }
        public static int EQUIPTABLE_4360 { get { return table.EQUIPTABLE_4360; } }
        public static int EQUIPTABLE_4361 { get { return table.EQUIPTABLE_4361; } }
        public static int EQUIPTABLE_4362 { get { return table.EQUIPTABLE_4362; } }
        public static int EQUIPTABLE_4363 { get { return table.EQUIPTABLE_4363; } }
        public static int EQUIPTABLE_4364 { get { return table.EQUIPTABLE_4364; } }
        public static int EQUIPTABLE_4365 { get { return table.EQUIPTABLE_4365; } }
        public static int EQUIPTABLE_4366 { get { return table.EQUIPTABLE_4366; } }
        public static int EQUIPTABLE_4367 { get { return table.EQUIPTABLE_4367; } }
        public static int EQUIPTABLE_4368 { get { return table.EQUIPTABLE_4368; } }
        public static int EQUIPTABLE_4369 { get { return table.EQUIPTABLE_4369; } }
        public static int EQUIPTABLE_4370 { get { return table.EQUIPTABLE_4370; } }
        public static int EQUIPTABLE_4371 { get { return table.EQUIPTABLE_4371; } }
        public static int EQUIPTABLE_4372 { get { return table.EQUIPTABLE_4372; } }
        public static int EQUIPTABLE_4373 { get { return table.EQUIPTABLE_4373; } }
        public static int EQUIPTABLE_4374 { get { return table.EQUIPTABLE_4374; } }
        public static int EQUIPTABLE_4375 { get { return table.EQUIPTABLE_4375; } }
        public static int EQUIPTABLE_4376 { get { return table.EQUIPTABLE_4376; } }
        public static int EQUIPTABLE_4377 { get { return table.EQUIPTABLE_4377; } }
        public static int EQUIPTABLE_4378 { get { return table.EQUIPTABLE_4378; } }
        public static int EQUIPTABLE_4379 { get { return table.EQUIPTABLE_4379; } }
        public static int EQUIPTABLE_4380 { get { return table.EQUIPTABLE_4380; } }
        public static int EQUIPTABLE_4381 { get { return table.EQUIPTABLE_4381; } }
        public static int EQUIPTABLE_4382 { get { return table.EQUIPTABLE_4382; } }
        public static int EQUIPTABLE_4383 { get { return table.EQUIPTABLE_4383; } }
        public static int EQUIPTABLE_4384 { get { return table.EQUIPTABLE_4384; } }
        public static int EQUIPTABLE_4385 { get { return table.EQUIPTABLE_4385; } }
        public static int EQUIPTABLE_4386 { get { return table.EQUIPTABLE_4386; } }
        public static int EQUIPTABLE_4387 { get { return table.EQUIPTABLE_4387; } }
        public static int EQUIPTABLE_4388 { get { return table.EQUIPTABLE_4388; } }
        public static int EQUIPTABLE_4389 { get { return table.EQUIPTABLE_4389; } }
        public static int EQUIPTABLE_4390 { get { return table.EQUIPTABLE_4390; } }
        public static int EQUIPTABLE_4391 { get { return table.EQUIPTABLE_4391; } }
        public static int EQUIPTABLE_4392 { get { return table.EQUIPTABLE_4392; } }
        public static int EQUIPTABLE_4393 { get { return table.EQUIPTABLE_4393; } }
        public static int EQUIPTABLE_4394 { get { return table.EQUIPTABLE_4394; } }
        public static int EQUIPTABLE_4395 { get { return table.EQUIPTABLE_4395; } }
        public static int EQUIPTABLE_4396 { get { return table.EQUIPTABLE_4396; } }
        public static int EQUIPTABLE_4397 { get { return table.EQUIPTABLE_4397; } }
        public static int EQUIPTABLE_4398 { get { return table.EQUIPTABLE_4398; } }
        public static int EQUIPTABLE_4399 { get { return table.EQUIPTABLE_4399; } }
        public static int EQUIPTABLE_4400 { get { return table.EQUIPTABLE_4400; } }
        public static int EQUIPTABLE_4401 { get { return table.EQUIPTABLE_4401; } }
        public static int EQUIPTABLE_4402 { get { return table.EQUIPTABLE_4402; } }
        public static int EQUIPTABLE_4403 { get { return table.EQUIPTABLE_4403; } }
        public static int EQUIPTABLE_4404 { get { return table.EQUIPTABLE_4404; } }
        public static int EQUIPTABLE_4405 { get { return table.EQUIPTABLE_4405; } }
        public static int EQUIPTABLE_4406 { get { return table.EQUIPTABLE_4406; } }
        public static int EQUIPTABLE_4407 { get { return table.EQUIPTABLE_4407; } }
        public static int EQUIPTABLE_4408 { get { return table.EQUIPTABLE_4408; } }
        public static int EQUIPTABLE_4409 { get { return table.EQUIPTABLE_4409; } }
        public static int EQUIPTABLE_4410 { get { return table.EQUIPTABLE_4410; } }
        public static int EQUIPTABLE_4411 { get { return table.EQUIPTABLE_4411; } }
        public static int EQUIPTABLE_4412 { get { return table.EQUIPTABLE_4412; } }
        public static int EQUIPTABLE_4413 { get { return table.EQUIPTABLE_4413; } }
        public static int EQUIPTABLE_4414 { get { return table.EQUIPTABLE_4414; } }
        public static int EQUIPTABLE_4415 { get { return table.EQUIPTABLE_4415; } }
        public static int EQUIPTABLE_4416 { get { return table.EQUIPTABLE_4416; } }
        public static int EQUIPTABLE_4417 { get { return table.EQUIPTABLE_4417; } }
        public static int EQUIPTABLE_4418 { get { return table.EQUIPTABLE_4418; } }
        public static int EQUIPTABLE_4419 { get { return table.EQUIPTABLE_4419; } }
        public static int EQUIPTABLE_4420 { get { return table.EQUIPTABLE_4420; } }
        public static int EQUIPTABLE_4421 { get { return table.EQUIPTABLE_4421; } }
        public static int EQUIPTABLE_4422 { get { return table.EQUIPTABLE_4422; } }
        public static int EQUIPTABLE_4423 { get { return table.EQUIPTABLE_4423; } }
        public static int EQUIPTABLE_4424 { get { return table.EQUIPTABLE_4424; } }
        public static int EQUIPTABLE_4425 { get { return table.EQUIPTABLE_4425; } }
        public static int EQUIPTABLE_4426 { get { return table.EQUIPTABLE_4426; } }
        public static int EQUIPTABLE_4427 { get { return table.EQUIPTABLE_4427; } }
        public static int EQUIPTABLE_4428 { get { return table.EQUIPTABLE_4428; } }
        public static int EQUIPTABLE_4429 { get { return table.EQUIPTABLE_4429; } }
        public static int EQUIPTABLE_4430 { get { return table.EQUIPTABLE_4430; } }
        public static int EQUIPTABLE_4431 { get { return table.EQUIPTABLE_4431; } }
        public static int EQUIPTABLE_4432 { get { return table.EQUIPTABLE_4432; } }
        public static int EQUIPTABLE_4433 { get { return table.EQUIPTABLE_4433; } }
        public static int EQUIPTABLE_4434 { get { return table.EQUIPTABLE_4434; } }
        public static int EQUIPTABLE_4435 { get { return table.EQUIPTABLE_4435; } }
        public static int EQUIPTABLE_4436 { get { return table.EQUIPTABLE_4436; } }
        public static int EQUIPTABLE_4437 { get { return table.EQUIPTABLE_4437; } }
        public static int EQUIPTABLE_4438 { get { return table.EQUIPTABLE_4438; } }
        public static int EQUIPTABLE_4439 { get { return table.EQUIPTABLE_4439; } }
        public static int EQUIPTABLE_4440 { get { return table.EQUIPTABLE_4440; } }
        public static int EQUIPTABLE_4441 { get { return table.EQUIPTABLE_4441; } }
        public static int EQUIPTABLE_4442 { get { return table.EQUIPTABLE_4442; } }
        public static int EQUIPTABLE_4443 { get { return table.EQUIPTABLE_4443; } }
        public static int EQUIPTABLE_4444 { get { return table.EQUIPTABLE_4444; } }
        public static int EQUIPTABLE_4445 { get { return table.EQUIPTABLE_4445; } }
        public static int EQUIPTABLE_4446 { get { return table.EQUIPTABLE_4446; } }
        public static int EQUIPTABLE_4447 { get { return table.EQUIPTABLE_4447; } }
        public static int EQUIPTABLE_4448 { get { return table.EQUIPTABLE_4448; } }
        public static int EQUIPTABLE_4449 { get { return table.EQUIPTABLE_4449; } }
        public static int EQUIPTABLE_4450 { get { return table.EQUIPTABLE_4450; } }
        public static int EQUIPTABLE_4451 { get { return table.EQUIPTABLE_4451; } }
        public static int EQUIPTABLE_4452 { get { return table.EQUIPTABLE_4452; } }
        public static int EQUIPTABLE_4453 { get { return table.EQUIPTABLE_4453; } }
        public static int EQUIPTABLE_4454 { get { return table.EQUIPTABLE_4454; } }
        public static int EQUIPTABLE_4455 { get { return table.EQUIPTABLE_4455; } }
        public static int EQUIPTABLE_4456 { get { return table.EQUIPTABLE_4456; } }
        public static int EQUIPTABLE_4457 { get { return table.EQUIPTABLE_4457; } }
        public static int EQUIPTABLE_4458 { get { return table.EQUIPTABLE_4458; } }
        public static int EQUIPTABLE_4459 { get { return table.EQUIPTABLE_4459; } }
        public static int EQUIPTABLE_4460 { get { return table.EQUIPTABLE_4460; } }
        public static int EQUIPTABLE_4461 { get { return table.EQUIPTABLE_4461; } }
        public static int EQUIPTABLE_4462 { get { return table.EQUIPTABLE_4462; } }
        public static int EQUIPTABLE_4463 { get { return table.EQUIPTABLE_4463; } }
        public static int EQUIPTABLE_4464 { get { return table.EQUIPTABLE_4464; } }
        public static int EQUIPTABLE_4465 { get { return table.EQUIPTABLE_4465; } }
        public static int EQUIPTABLE_4466 { get { return table.EQUIPTABLE_4466; } }
        public static int EQUIPTABLE_4467 { get { return table.EQUIPTABLE_4467; } }
        public static int EQUIPTABLE_4468 { get { return table.EQUIPTABLE_4468; } }
        public static int EQUIPTABLE_4469 { get { return table.EQUIPTABLE_4469; } }
        public static int EQUIPTABLE_4470 { get { return table.EQUIPTABLE_4470; } }
        public static int EQUIPTABLE_4471 { get { return table.EQUIPTABLE_4471; } }
        public static int EQUIPTABLE_4472 { get { return table.EQUIPTABLE_4472; } }
        public static int EQUIPTABLE_4473 { get { return table.EQUIPTABLE_4473; } }
        public static int EQUIPTABLE_4474 { get { return table.EQUIPTABLE_4474; } }
        public static int EQUIPTABLE_4475 { get { return table.EQUIPTABLE_4475; } }
        public static int EQUIPTABLE_4476 { get { return table.EQUIPTABLE_4476; } }
        public static int EQUIPTABLE_4477 { get { return table.EQUIPTABLE_4477; } }
        public static int EQUIPTABLE_4478 { get { return table.EQUIPTABLE_4478; } }
        public static int EQUIPTABLE_4479 { get { return table.EQUIPTABLE_4479; } }
        public static int EQUIPTABLE_4480 { get { return table.EQUIPTABLE_4480; } }
        public static int EQUIPTABLE_4481 { get { return table.EQUIPTABLE_4481; } }
        public static int EQUIPTABLE_4482 { get { return table.EQUIPTABLE_4482; } }
        public static int EQUIPTABLE_4483 { get { return table.EQUIPTABLE_4483; } }
        public static int EQUIPTABLE_4484 { get { return table.EQUIPTABLE_4484; } }
        public static int EQUIPTABLE_4485 { get { return table.EQUIPTABLE_4485; } }
        public static int EQUIPTABLE_4486 { get { return table.EQUIPTABLE_4486; } }
        public static int EQUIPTABLE_4487 { get { return table.EQUIPTABLE_4487; } }
        public static int EQUIPTABLE_4488 { get { return table.EQUIPTABLE_4488; } }
        public static int EQUIPTABLE_4489 { get { return table.EQUIPTABLE_4489; } }
        public static int EQUIPTABLE_4490 { get { return table.EQUIPTABLE_4490; } }
        public static int EQUIPTABLE_4491 { get { return table.EQUIPTABLE_4491; } }
        public static int EQUIPTABLE_4492 { get { return table.EQUIPTABLE_4492; } }
        public static int EQUIPTABLE_4493 { get { return table.EQUIPTABLE_4493; } }
        public static int EQUIPTABLE_4494 { get { return table.EQUIPTABLE_4494; } }
        public static int EQUIPTABLE_4495 { get { return table.EQUIPTABLE_4495; } }
        public static int EQUIPTABLE_4496 { get { return table.EQUIPTABLE_4496; } }
        public static int EQUIPTABLE_4497 { get { return table.EQUIPTABLE_4497; } }
        public static int EQUIPTABLE_4498 { get { return table.EQUIPTABLE_4498; } }
        public static int EQUIPTABLE_4499 { get { return table.EQUIPTABLE_4499; } }
        public static int EQUIPTABLE_4500 { get { return table.EQUIPTABLE_4500; } }
        public static int EQUIPTABLE_4501 { get { return table.EQUIPTABLE_4501; } }
        public static int EQUIPTABLE_4502 { get { return table.EQUIPTABLE_4502; } }
        public static int EQUIPTABLE_4503 { get { return table.EQUIPTABLE_4503; } }
        public static int EQUIPTABLE_4504 { get { return table.EQUIPTABLE_4504; } }
        public static int EQUIPTABLE_4505 { get { return table.EQUIPTABLE_4505; } }
        public static int EQUIPTABLE_4506 { get { return table.EQUIPTABLE_4506; } }
        public static int EQUIPTABLE_4507 { get { return table.EQUIPTABLE_4507; } }
        public static int EQUIPTABLE_4508 { get { return table.EQUIPTABLE_4508; } }
        public static int EQUIPTABLE_4509 { get { return table.EQUIPTABLE_4509; } }
        public static int EQUIPTABLE_4510 { get { return table.EQUIPTABLE_4510; } }
        public static int EQUIPTABLE_4511 { get { return table.EQUIPTABLE_4511; } }
        public static int EQUIPTABLE_4512 { get { return table.EQUIPTABLE_4512; } }
        public static int EQUIPTABLE_4513 { get { return table.EQUIPTABLE_4513; } }
        public static int EQUIPTABLE_4514 { get { return table.EQUIPTABLE_4514; } }
        public static int EQUIPTABLE_4515 { get { return table.EQUIPTABLE_4515; } }
        public static int EQUIPTABLE_4516 { get { return table.EQUIPTABLE_4516; } }
        public static int EQUIPTABLE_4517 { get { return table.EQUIPTABLE_4517; } }
        public static int EQUIPTABLE_4518 { get { return table.EQUIPTABLE_4518; } }
        public static int EQUIPTABLE_4519 { get { return table.EQUIPTABLE_4519; } }
        public static int EQUIPTABLE_4520 { get { return table.EQUIPTABLE_4520; } }
        public static int EQUIPTABLE_4521 { get { return table.EQUIPTABLE_4521; } }
        public static int EQUIPTABLE_4522 { get { return table.EQUIPTABLE_4522; } }
        public static int EQUIPTABLE_4523 { get { return table.EQUIPTABLE_4523; } }
        public static int EQUIPTABLE_4524 { get { return table.EQUIPTABLE_4524; } }
        public static int EQUIPTABLE_4525 { get { return table.EQUIPTABLE_4525; } }
        public static int EQUIPTABLE_4526 { get { return table.EQUIPTABLE_4526; } }
        public static int EQUIPTABLE_4527 { get { return table.EQUIPTABLE_4527; } }
        public static int EQUIPTABLE_4528 { get { return table.EQUIPTABLE_4528; } }
        public static int EQUIPTABLE_4529 { get { return table.EQUIPTABLE_4529; } }
        public static int EQUIPTABLE_4530 { get { return table.EQUIPTABLE_4530; } }
        public static int EQUIPTABLE_4531 { get { return table.EQUIPTABLE_4531; } }
        public static int EQUIPTABLE_4532 { get { return table.EQUIPTABLE_4532; } }
        public static int EQUIPTABLE_4533 { get { return table.EQUIPTABLE_4533; } }
        public static int EQUIPTABLE_4534 { get { return table.EQUIPTABLE_4534; } }
        public static int EQUIPTABLE_4535 { get { return table.EQUIPTABLE_4535; } }
        public static int EQUIPTABLE_4536 { get { return table.EQUIPTABLE_4536; } }
        public static int EQUIPTABLE_4537 { get { return table.EQUIPTABLE_4537; } }
        public static int EQUIPTABLE_4538 { get { return table.EQUIPTABLE_4538; } }
        public static int EQUIPTABLE_4539 { get { return table.EQUIPTABLE_4539; } }
        public static int EQUIPTABLE_4540 { get { return table.EQUIPTABLE_4540; } }
        public static int EQUIPTABLE_4541 { get { return table.EQUIPTABLE_4541; } }
        public static int EQUIPTABLE_4542 { get { return table.EQUIPTABLE_4542; } }
        public static int EQUIPTABLE_4543 { get { return table.EQUIPTABLE_4543; } }
        public static int EQUIPTABLE_4544 { get { return table.EQUIPTABLE_4544; } }
        public static int EQUIPTABLE_4545 { get { return table.EQUIPTABLE_4545; } }
        public static int EQUIPTABLE_4546 { get { return table.EQUIPTABLE_4546; } }
        public static int EQUIPTABLE_4547 { get { return table.EQUIPTABLE_4547; } }
        public static int EQUIPTABLE_4548 { get { return table.EQUIPTABLE_4548; } }
        public static int EQUIPTABLE_4549 { get { return table.EQUIPTABLE_4549; } }
        public static int EQUIPTABLE_4550 { get { return table.EQUIPTABLE_4550; } }
        public static int EQUIPTABLE_4551 { get { return table.EQUIPTABLE_4551; } }
        public static int EQUIPTABLE_4552 { get { return table.EQUIPTABLE_4552; } }
        public static int EQUIPTABLE_4553 { get { return table.EQUIPTABLE_4553; } }
        /// <summary>
        /// This is the last wrapper in the block. The numbers run without gaps from 4273 to 4554,
        /// giving 4554 - 4273 + 1 = 282 properties. A new wrapper that continues the sequence goes
        /// after this line. Its number must also exist as a member on MASTER_ConstEquipTable_a, or
        /// the file stops compiling.
        /// </summary>
        public static int EQUIPTABLE_4554 { get { return table.EQUIPTABLE_4554; } }
    }
}
